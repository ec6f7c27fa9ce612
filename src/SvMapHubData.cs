/// <summary>
/// MapHubマスターのデータ.
/// </summary>
public class SvMapHubData{
	public	int	area_id		;	/// <summary> マップID									</summary>
	public	int	hub_id		;	/// <summary> HubID									</summary>
	public	int	type		;	/// <summary> HUB種別（1:HUBフロアアクション、99:adv） </summary>
	public	string	title_text	;	/// <summary> フロアアクションのタイトルテキスト		</summary>
	public	int	product_gold;	/// <summary> 産出プラン（ゴールド）					</summary>
	public	int	product_food;	/// <summary> 産出プラン（食材 培養溶液）				</summary>
}
