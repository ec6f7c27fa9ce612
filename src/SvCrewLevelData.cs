/// <summary>
/// 酒保レベルマスターのデータ
/// </summary>
public class SvCrewLevelData {
    public	int		level_id                ;		/// <summary> 酒保レベル </summary>
    public	int		req_food		        ;		/// <summary> 必要クルーのりょう育成時の酒保レベル </summary>
    public	int		req_food_lv	            ;		/// <summary> 経験値:培養溶液増減量 </summary>
    public	int		req_food_fire	        ;		/// <summary> パラメータ化学進化 </summary>
}
