/// <summary>
/// 定義マスターのデータ
/// </summary>
public class SvDefine {
	public	string	key	;
	public	float	value;
}
