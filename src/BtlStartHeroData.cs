/// <summary>
/// One hero of a battle's player: its HP, its attack, and whether it drops an item.
/// </summary>
public class BtlStartHeroData
{
	public int	hp;
	public int	attack_id;
	public bool	item_drop;
}
