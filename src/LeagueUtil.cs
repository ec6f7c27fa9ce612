/// <summary>
/// League helpers over the player's league data.
/// </summary>
public static class LeagueUtil
{
	/// <summary>
	/// The league type as the server names it: 1 for PvP, 2 for the grand arena.
	/// </summary>
	public static int GetRequestLeagueType(League.Type league_type)
	{
		return (int)league_type + 1;
	}

	/// <summary>
	/// Whether the player belongs to a league (league id 0 for none).
	/// </summary>
	public static bool IsEntry(int league_id)
	{
		return league_id > 0;
	}

	/// <summary>
	/// Whether a result waits to be checked (0 once checked).
	/// </summary>
	public static bool IsNeedCheckRankingResult(int check_result)
	{
		return check_result != 0;
	}

	/// <summary>
	/// Whether the league's results are being counted.
	/// </summary>
	public static bool IsAggregating(League.Type league_type)
	{
		SvUserLeagueData data = league_type == League.Type.PVP ? UserDataManager.LeaguePvP : UserDataManager.LeagueGA;
		return data != null && data.aggregating == 1;
	}
}
