/// <summary>
/// Title and context strings with hero_id, rarity, job_level and awakening_type.
/// </summary>
public class SvUserRentalInfo
{
    public string title;
    public string context;
    public int hero_id;
    public int rarity;
    public int job_level;
    public int awakening_type;
}
