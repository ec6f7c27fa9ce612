/// <summary>
/// The league window's player part: the player's own league and rank.
/// </summary>
public class LeagueRankingWindowParts_Player : LeagueRankingWindowParts
{
	public void SetPlayer(SvUserLeagueData league_data)
	{
		m_text.text = league_data == null ? string.Empty : string.Format(Localization.Get("LEAGUE_PLAYER_PLACE"), league_data.league_id, league_data.rank);
	}
}
