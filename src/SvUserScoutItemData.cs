/// <summary>
/// Lineup entry with index, lineup_id, a long param_id, item_type, num, category, resource and
/// group ints, and price.
/// </summary>
public class SvUserScoutItemData
{
    public int index;
    public int lineup_id;
    public long param_id;
    public int item_type;
    public int num;
    public int scout_category_type;
    public int resource_type;
    public int group_id;
    public int price;
}
