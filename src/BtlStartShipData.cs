/// <summary>
/// One ship of a battle's player.
/// </summary>
public class BtlStartShipData {
	public SvShipAllData	ship_all_data;
}
