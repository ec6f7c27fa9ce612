/// <summary>
/// One player of a battle, with its ships and heroes.
/// </summary>
public class BtlStartPlayerData
{
	public BtlStartShipData[]	ship_data	= new BtlStartShipData[0];
	public BtlStartHeroData[]	hero_data	= new BtlStartHeroData[0];
}
