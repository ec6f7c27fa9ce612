/// <summary>
/// A hero in battle.
/// </summary>
public class CharaHero : BtlObject
{
	public int m_hero_id;
	public bool m_item_drop;
}
