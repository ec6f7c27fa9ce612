/// <summary>
/// ユニット売却のマスターデータ
/// </summary>
public class SvUnitSellingData {
	public	int		id;				/// <summary> ユニットID				</summary>
	public	int		hero_price;		/// <summary> ゴールドの上限(ヒーロー)	</summary>
	public	int		crew_price;		/// <summary> ゴールドの上限(クルー)	</summary>
}
