/// <summary>
/// Shop lineup entry with item type, id and count, point_type and price, shop_type, level and a
/// long tm_restock.
/// </summary>
public class SvUserPremiumItemData
{
    public int lineup_id;
    public int item_type;
    public int item_id;
    public int item_num;
    public int point_type;
    public int price;
    public int shop_type;
    public long tm_restock;
    public int level;
}
