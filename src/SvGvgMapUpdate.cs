/// <summary>
/// Flat record keyed by a long uniq_id that names attacker and defender by user id and name, with
/// get_point, is_succeeded and round_id as ints; it has no methods.
/// </summary>
public class SvGvgMapUpdate
{
    public long uniq_id;
    public int attack_id;
    public int defense_guild;
    public int defense_location_id;
    public int defense_user_id;
    public int get_point;
    public int is_succeeded;
    public string attacker_name;
    public int attacker_user_id;
    public int attacker_hero_id;
    public int attacker_hero_aw;
    public int attacker_roll;
    public string defender_name;
    public int round_id;
}
