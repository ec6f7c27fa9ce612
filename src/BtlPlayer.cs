/// <summary>
/// One side of a battle: its ships and heroes.
/// </summary>
public class BtlPlayer
{
	public Ship[] m_ship;
	public CharaHero[] m_hero;

	public int CalcMaxHP()
	{
		int hp = 0;
		foreach (Ship ship in m_ship)
		{
			hp += ship.m_life.m_max_hp;
		}
		return hp;
	}

	public int CalcHP()
	{
		int hp = 0;
		foreach (Ship ship in m_ship)
		{
			hp += ship.m_life.m_hp;
		}
		return hp;
	}
}
