/// <summary>
/// A ship in battle.
/// </summary>
public class Ship : BtlObject
{
	public SvShipAllData m_ship_all_data;
	public bool m_is_sp_treasure;

	public bool IsSPTreasureShip()
	{
		return m_is_sp_treasure || BtlDef.TEST_FORCE_SPSHIP;
	}
}
