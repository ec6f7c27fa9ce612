/// <summary>
/// なかよし度の会話と現在の進捗データ
/// </summary>
public class SvUnitCommuData {
	public	int id;
	public	int serif_set_id;			/// <summary> キャラクターを識別するID </summary>
	public	int commu_type;				/// <summary> 会話の種類（0:加入時、1:IN報酬、2:OUT報酬） </summary>
	public	int progress;				/// <summary> 経過ターン数 </summary>
	public	int threshold;				/// <summary> 現在の条件値 </summary>
	public	int text_id;				/// <summary> テキストID 部隊配置、艦上、マップ＋条件値で分かる </summary>
	public	int item_category	;		/// <summary> 付与アイテムカテゴリ </summary>
	public	int item_id			;		/// <summary> 付与アイテム </summary>
	public	int item_num		;		/// <summary>付与数 </summary>
}
