/// <summary>
/// Player ranking row that carries both a single point and an int array points, the longs
/// last_attack_time and time, hero stats, and separate pvp and ga SvUserLeagueData objects that
/// stay null until set.
/// </summary>
public class SvRankingPlayer
{
    public int user_id;
    public string name;
    public int level;
    public int point;
    public int[] points;
    public long last_attack_time;
    public long time;
    public int rank;
    public int hero_id;
    public int hero_rarity;
    public int hero_level;
    public int hero_awakening;
    public int hero_job_level;
    public SvUserLeagueData pvp;
    public SvUserLeagueData ga;
}
