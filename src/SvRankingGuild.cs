/// <summary>
/// Guild ranking row with guild_id, name, level, point, a long time, rank and four hero stat ints.
/// </summary>
public class SvRankingGuild
{
    public int guild_id;
    public string name;
    public int level;
    public int point;
    public long time;
    public int rank;
    public int hero_id;
    public int hero_rarity;
    public int hero_level;
    public int hero_awakening;
}
