/// <summary>
/// Matches SvPvPBattleAttackLog field for field, except for its long defence_log_id key and an
/// added int revenge_type. The two share no base class, so each must be edited separately.
/// </summary>
public class SvPvPBattleDefenceLog
{
    public long defence_log_id;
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
    public int revenge_type;
}
