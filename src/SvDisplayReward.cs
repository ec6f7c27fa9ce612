/// <summary>
/// Five int fields, ranking_id among them, with no methods; each starts at zero.
/// </summary>
public class SvDisplayReward
{
    public int reward_category;
    public int reward_pack_id;
    public int reward_item_id;
    public int reward_num;
    public int ranking_id;
}
