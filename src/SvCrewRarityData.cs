/// <summary>
/// レアリティのデータ
/// </summary>
public class SvCrewRarityData{
	public	int		rarity_id				;		/// <summary> ランク </summary>
	public	float	level_up_coefficient	;		/// <summary> 等級補正 </summary>
	public	float	fire_coefficient		;		/// <summary> 化学進化補正_会話幅 </summary>
}
