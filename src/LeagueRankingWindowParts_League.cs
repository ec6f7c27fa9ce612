/// <summary>
/// The league window's term part: the term's name and the league the player is in.
/// </summary>
public class LeagueRankingWindowParts_League : LeagueRankingWindowParts
{
	public void SetTerm(SvLeagueTerm term)
	{
		m_text.text = term.league_data != null ? string.Format(Localization.Get("LEAGUE_TERM_LEAGUE"), term.name, term.league_data.league_id) : term.name;
	}
}
