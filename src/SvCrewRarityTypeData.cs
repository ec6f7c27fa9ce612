/// <summary>
///  部下のレアリティランクを指定する
/// </summary>
public class SvCrewRarityTypeData {
	public	int				rarity_type;		/// <summary> キャラクターのレアリティ 1~3		</summary>
	public	SvCrewRarityData[]		rarity;				/// <summary> レアリティランク別の情報			</summary>
}
