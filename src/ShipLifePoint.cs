/// <summary>
/// Ship HP filled by Initialize from BtlPlayer; until it runs, both values are zero, so GetRatio
/// returns 0.
/// </summary>
public class ShipLifePoint : LifePoint
{

	public ShipLifePoint ()
	{
	}

	public void Initialize( BtlPlayer player )
	{
		m_max_hp = player.CalcMaxHP();
		m_hp = player.CalcHP();
	}
}
