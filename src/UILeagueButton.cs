/// <summary>
/// The league buttons' cached league menus; cleared when the league screens change. The buttons
/// that fill the cache are not among these files, so there is nothing to keep or clear.
/// </summary>
public static class UILeagueButton
{
	public static void ClearCache()
	{
	}
}
