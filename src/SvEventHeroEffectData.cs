/// <summary>
/// イベント・ヒーロー別の演出マスター
/// </summary>
public class SvEventHeroEffectData {
	public	int		event_id;				//	イベントID
	public	int		hero_id;				//	ヒーローID
	public	int		effect_type;			//	演出タイプ（variable＝バリアブル専用 : まだ使用できない）
	public	int		item_type;				//	特攻アイテムタイプ
	public	int		item_id;				//	特攻アイテムID
	public	float		item_drop_val;			//	特攻アイテムドロップ率
	public	float		exp_coef;				//	特攻経験値取得UP
	public	float		atk_coef;				//	特攻ATK UP
	public	float		hp_coef;				//	特攻HP UP
	public	float		cnn_skill_coef;			//	特攻連携スキル発動率 UP
	public	float		cnn_interval_coef;		//	特攻連携スキル リキャストタイム減少
}
