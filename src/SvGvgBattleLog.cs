/// <summary>
/// Holds one log entry as flat fields: hero stats for both sides, party and enemy SvShipAllData
/// arrays, replay_cmd with can_replay, start_round and end_round, a nested SvGvGChainSaveData and a
/// float bonus_value. log_id and battle_date are long, and the arrays, strings and save_data stay
/// null until assigned.
/// </summary>
public class SvGvgBattleLog
{
    public long log_id;
    public int location_id;
    public int round;
    public int user_id;
    public string name;
    public int level;
    public int total_get_point;
    public int is_attack;
    public int is_succeed;
    public int hero_id;
    public int hero_rarity;
    public int hero_level;
    public int hero_job_level;
    public int hero_awakening;
    public int is_new;
    public long battle_date;
    public SvShipAllData[] party;
    public SvShipAllData[] enemy;
    public string replay_cmd;
    public int can_replay;
    public string enemy_name;
    public int enemy_hero_id;
    public int enemy_hero_rarity;
    public int enemy_hero_level;
    public int enemy_hero_job_level;
    public int enemy_hero_awakening;
    public int start_round;
    public int end_round;
    public SvGvGChainSaveData save_data;
    public int bonus_color;
    public float bonus_value;
}
