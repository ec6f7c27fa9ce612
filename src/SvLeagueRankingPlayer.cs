/// <summary>
/// One league ranking row with player identity, rank, point, hero stats and rank_status, all int
/// except the name string.
/// </summary>
public class SvLeagueRankingPlayer
{
    public int user_id;
    public string name;
    public int level;
    public int rank;
    public int point;
    public int hero_id;
    public int hero_rarity;
    public int hero_level;
    public int hero_awakening;
    public int hero_job_level;
    public int rank_status;
}
