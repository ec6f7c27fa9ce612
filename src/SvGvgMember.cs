/// <summary>
/// Member record keyed by user_id and guild_id, with stamina_max beside stamina_crnt, hero stats,
/// and get_point, crush_count and intercept_count; SvGvGGuild.members holds an array of these.
/// </summary>
public class SvGvgMember
{
    public int user_id;
    public int guild_id;
    public string name;
    public int stamina_max;
    public int stamina_crnt;
    public int hero_id;
    public int hero_level;
    public int hero_rarity;
    public int hero_awakening_type;
    public int hero_job_level;
    public int roll_status;
    public int get_point;
    public int crush_count;
    public int intercept_count;
    public int is_gvg_rookie;
}
