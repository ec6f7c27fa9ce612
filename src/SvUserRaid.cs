/// <summary>
/// Raid state with long open_tm and close_tm, an area array, two SvRaidBoss arrays and the selected
/// ids.
/// </summary>
public class SvUserRaid
{
    public long open_tm;
    public long close_tm;
    public SvRaidArea[] area;
    public SvRaidBoss[] enemies;
    public SvRaidBoss[] share;
    public int select_eid;
    public int select_qid;
}
