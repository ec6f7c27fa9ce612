/// <summary>
/// Rank band from start_rank to end_rank with an SvItemData array, null until set; SvLeagueResult
/// nests it.
/// </summary>
public class SvLeagueRankingReward
{
    public int start_rank;
    public int end_rank;
    public int end_rank_point;
    public SvItemData[] items;
}
