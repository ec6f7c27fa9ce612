/// <summary>
/// 艦載砲のマスターデータ
/// </summary>
public class SvShipCannonData {
	public	int		id;								/// <summary> 艦載砲ID						</summary>
	public	string	cannon_name;					/// <summary> 艦載砲の名称					</summary>
	public	SvShipCannonLevelData[]	level;							/// <summary> 艦載砲cannonのレベル毎の情報	</summary>
}
