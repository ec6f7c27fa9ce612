/// <summary>
/// A ship of the master data; a fort has a height level above 0.
/// </summary>
public class SvShipData
{
	public int	ship_id;
	public int	fort_height_lv;
}
