/// <summary>
/// Colour choices numbered 0 to 5, with ALL placed between RED and WHITE.
/// </summary>
public enum ColorTypeDef 
: int
{
	NONE,
	GREEN,
	BLUE,
	RED,
	ALL,
	WHITE
}
