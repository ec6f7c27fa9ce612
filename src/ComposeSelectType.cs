/// <summary>
/// Three selection types, Training 0 through JobChange 2, numbered by declaration order.
/// </summary>
public enum ComposeSelectType
: int
{
	Training,
	Evolve,
	JobChange
}
