/// <summary>
/// Holds the replay_cmd string with atk_party and def_party SvShipAllData arrays, the same trio
/// found in both PvP battle log types.
/// </summary>
public class SvPvPReplayLogData
{
    public string replay_cmd;
    public SvShipAllData[] atk_party;
    public SvShipAllData[] def_party;
}
