/// <summary>
/// Indexed lineup entry with item type, id, count and price, all ints.
/// </summary>
public class SvUserPubShopItem
{
    public int index;
    public int lineup_id;
    public int item_type;
    public int item_id;
    public int item_num;
    public int price;
}
