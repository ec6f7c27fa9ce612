/// <summary>
/// Ship helpers over the master data.
/// </summary>
public static class ShipUtil
{
	/// <summary>
	/// The fort's height level, 0 for a ship that is no fort or unknown.
	/// </summary>
	public static int GetFortHeightLv(int ship_id)
	{
		SvShipData ship;
		return BaseDataManager.GetBaseData().shipList.TryGetValue(ship_id, out ship) ? ship.fort_height_lv : 0;
	}
}
