/// <summary>
///  部下のレアリティランクを指定する
/// </summary>
public class SvCrewGrowthTypeData {
	public	int				growth_type;		/// <summary> クルーのレアリティ 1~3		</summary>
	public	SvCrewLevelData[]		level;				/// <summary> レアリティランク別の情報			</summary>
}
