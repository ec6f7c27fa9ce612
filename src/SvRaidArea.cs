/// <summary>
/// Two int fields, eid and area_id; SvUserRaid holds an array of these.
/// </summary>
public class SvRaidArea
{
    public int eid;
    public int area_id;
}
