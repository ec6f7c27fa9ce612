/// <summary>
/// 1タームの決着を付けたサーバー情報を格納する器。
/// </summary>
public class SvGvGTermResult
{
	/// <summary>
	/// 1タームの決着を付けた試合の自分のポイント
	/// </summary>
	public int my_point;

	/// <summary>
	/// 1タームの決着を付けた試合のMaxポイント
	/// </summary>
	public int my_point_max;

	/// <summary>
	/// 1タームの決着を付けた試合の自分の歯車神が稼働された回数。
	/// </summary>
	public int my_revival;

	/// <summary>
	/// 1タームの決着を付けた試合の敵のポイント。
	/// </summary>
	public int en_point;

	/// <summary>
	/// 1タームの決着を付けた試合の敵のMaxポイント。
	/// </summary>
	public int en_point_max;

	/// <summary>
	/// 1タームの決着を付けた試合の敵の歯車神が稼働された回数。
	/// </summary>
	public int en_revival;

	/// <summary>
	/// 敵ギルド名。
	/// </summary>
	public string en_name;

	/// <summary>
	/// GvG の大会ボーナスOFF状態時に追加する文章表示
	/// </summary>
	public string result_info_text;

	/// <summary>
	/// Parameterless constructor so the fields can be filled from server data.
	/// </summary>
	public SvGvGTermResult()
	{
	}
}
