/// <summary>
/// Pairs before and after SvUserLeagueData with an SvLeagueRankingReward and long start and end
/// values.
/// </summary>
public class SvLeagueResult
{
    public SvUserLeagueData before;
    public SvUserLeagueData after;
    public SvLeagueRankingReward reward;
    public long start;
    public long end;
}
