using System.Collections.Generic;

/// <summary>
/// The league buttons' cached league menus, by league; cleared when the league screens change.
/// </summary>
public static class UILeagueButton
{
	static readonly Dictionary<League.Type, SvLeagueMenu> s_cache = new Dictionary<League.Type, SvLeagueMenu>();

	public static void ClearCache()
	{
		s_cache.Clear();
	}
}
