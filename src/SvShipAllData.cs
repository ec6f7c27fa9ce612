/// <summary>
/// Plain server-side record of a ship, holding its position, level, soldiers, build times, drop
/// flag and plunder amounts.
/// </summary>
public class SvShipAllData
{
	public long key;
	public float pos_x;
	public float pos_y;
	public float atk_pos_x;
	public float atk_pos_y;
	public int sortie_index;
	public int is_building;
	public int level;
	public int ship_id;
	public SvSoldierTeamObj[] soldiers;

	public SvShipObjectOne[] objdata;
	
	// 兵舎用追加
	public long last_build_start_time;
	public long last_build_end_time;
	
	/// <summary>
	/// The item-get manager reads only the value 1 as meaning this ship drops an item.
	/// </summary>
	public int is_drop;

	public int plunder_gold;
	public int plunder_food;
	
	public int placement_id;
	public int is_new;
}
