/// <summary>
/// A reward or held item: its category, the item within it, and the count.
/// </summary>
public class SvItemData
{
	public int	category;
	public int	item_id;
	public int	num;
}
