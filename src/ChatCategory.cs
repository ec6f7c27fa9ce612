/// <summary>
/// Six chat categories numbered 0 to 5, and Max (6) equals their count.
/// </summary>
public enum ChatCategory
: int
{
	System,
	Channel,
	All,
	Alliance,
	GvG,
	Invitation,
	Max
}
