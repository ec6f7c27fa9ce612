/// <summary>
/// One exchange-store entry: the item it gives, its stock, its restock and end times, and what it costs.
/// </summary>
public class SvUserExchangeShopLineup
{
	public int	lineup_id;
	public int	item_type;
	public int	item_id;
	public int	item_num;
	public int	stock_max;
	public int	stock_num;
	public long	tm_restock;
	public long	sell_end;
	public SvExchangeConsumePoints[]	consume_points;
}
