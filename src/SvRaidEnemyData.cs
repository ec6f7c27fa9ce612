/// <summary>
/// レイドエネミーのマスターデータ
/// </summary>
public class SvRaidEnemyData{
	public	int		raid_id;				/// <summary> レイドID		</summary>
	public	int		enemy_id;				/// <summary> エネミーID	</summary>
	public	string	name;					/// <summary> 退治相手の名称（Text_db参照）クエスト名</summary>
	public	int		area_id;				/// <summary> エリアID		</summary>
	public	string	bg_model;				/// <summary> 背景			</summary>
}
