/// <summary>
/// シーズン終了ダイアログの表示に使う情報。
/// </summary>
public class SvGvGSeasonResult
{
	/// <summary>
	/// シーズン終了ダイアログの表示に使う情報。
	/// </summary>
	public SvGvGTermResult[] battle_result;

	/// <summary>
	/// シーズンの順位に応じた報酬の情報。
	/// </summary>
	public SvItemData[] rewards;

	/// <summary>
	/// シーズンランキング順位。
	/// </summary>
	public int rank;

	/// <summary>
	/// Parameterless constructor so the fields can be filled from server data.
	/// </summary>
	public SvGvGSeasonResult()
	{
	}
}
