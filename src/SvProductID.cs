/// <summary>
/// Shop item record that pairs the product_id string with cp amounts, an SvCpShopItemLimited, an
/// SvCpPrizepackData prizes array and display and grouping ints. Restock timing is split into
/// restock_hour and the longs restock_time and buy_again_start_ts.
/// </summary>
public class SvProductID
{
    public string product_id;
    public string item_name;
    public int add_cp;
    public int cp_buy;
    public int cp_free;
    public string img_name;
    public SvCpShopItemLimited limited_item;
    public SvCpPrizepackData[] prizes;
    public int prize_add_type;
    public int shopitem_type;
    public int priority;
    public int group_id;
    public int display_shop;
    public int is_purchased;
    public int add_daily_cp;
    public int day_count;
    public int remaining_days;
    public int add_total_cp;
    public long buy_again_start_ts;
    public int restock_hour;
    public long restock_time;
}
