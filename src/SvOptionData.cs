/// <summary>
/// Declares no fields or methods, so an instance carries no data of its own.
/// </summary>
public class SvOptionData
{
}
