/// <summary>
/// Hero stats as five ints plus a long end_time; SvPresent nests it as rental_hero.
/// </summary>
public class SvPresent_RentalHeroData
{
    public int hero_id;
    public int rarity;
    public int level;
    public int job_level;
    public int awakening_type;
    public long end_time;
}
