/// <summary>
/// 汎用例外
/// </summary>
public class GeneralException : System.Exception {

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public GeneralException()
		:base()
	{
	}

	/// <summary>
	/// メッセージ付きコンストラクタ
	/// </summary>
	/// <param name="message">メッセージ</param>
	public GeneralException( string message )
		:base( message )
	{
	}
}
