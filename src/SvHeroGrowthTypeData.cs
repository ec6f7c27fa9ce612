/// <summary>
///  キャラクターのレアリティランクを指定する
/// </summary>
public class SvHeroGrowthTypeData {
	public	int				growth_type;		/// <summary> キャラクターのレアリティ 1~3		</summary>
	public	SvHeroLevelData[]		level;				/// <summary> レアリティランク別の情報			</summary>
}
