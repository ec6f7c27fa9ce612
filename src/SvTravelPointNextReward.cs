/// <summary>
/// Item category, id and count for a reward, plus remain_point, all ints.
/// </summary>
public class SvTravelPointNextReward
{
    public int item_category;
    public int item_id;
    public int item_num;
    public int remain_point;
}
