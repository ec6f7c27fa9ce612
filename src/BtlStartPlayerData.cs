/// <summary>
/// One player of a battle, with its ships.
/// </summary>
public class BtlStartPlayerData {
	public BtlStartShipData[]	ship_data	= new BtlStartShipData[0];
}
