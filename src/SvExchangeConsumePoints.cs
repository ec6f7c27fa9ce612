/// <summary>
/// One price of an exchange-store entry: the point or item it takes, and how many.
/// </summary>
public class SvExchangeConsumePoints
{
	public int	point_type;
	public int	point_id;
	public int	price;
}
