/// <summary>
/// The league window's reward part: the rank information of the term's rewards.
/// </summary>
public class LeagueRankingWindowParts_Reward : LeagueRankingWindowParts
{
	public void SetRankInfo(string rank_info)
	{
		m_text.text = rank_info;
	}
}
