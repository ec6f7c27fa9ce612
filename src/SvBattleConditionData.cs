/// <summary>
/// 戦闘条件（n-game限定）
/// </summary>
public class SvBattleConditionData {
	public	int		id;
	/// <summary>
	/// There are three condition slots, each with the same four fields, suffixed _1 to _3.
	/// </summary>
	public	int		position_1;
	public	int		type_1;
	public	int		value1_1;
	public	int		value2_1;
	public	int		position_2;
	public	int		type_2;
	public	int		value1_2;
	public	int		value2_2;
	public	int		position_3;
	public	int		type_3;
	public	int		value1_3;
	public	int		value2_3;
}
