/// <summary>
/// A hero in battle.
/// </summary>
public class CharaHero : BtlObject
{
	public bool m_item_drop;
}
