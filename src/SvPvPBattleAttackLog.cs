/// <summary>
/// Attack log entry keyed by a long attack_log_id, with player fields, gold, food and star amounts,
/// rank_point_changed, replay data, and atk_party and def_party SvShipAllData arrays.
/// </summary>
public class SvPvPBattleAttackLog
{
    public long attack_log_id;
    public string name;
    public int user_id;
    public int level;
    public int rank_point;
    public int is_succeed;
    public int gold;
    public int food;
    public int star;
    public int rank_point_changed;
    public int is_new;
    public long battle_date;
    public int can_replay;
    public string replay_cmd;
    public SvShipAllData[] atk_party;
    public SvShipAllData[] def_party;
}
