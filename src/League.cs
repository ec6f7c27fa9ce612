/// <summary>
/// The leagues.
/// </summary>
public static class League
{
	public enum Type
	{
		PVP,
		GRAND,
	}
}
