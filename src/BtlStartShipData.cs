/// <summary>
/// One ship of a battle's player, and its HP.
/// </summary>
public class BtlStartShipData
{
	public SvShipAllData	ship_all_data;
	public int				hp;
}
