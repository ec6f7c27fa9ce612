/// <summary>
/// 資材交換レートのマスターデータ
/// </summary>
public class SvResourceExchangeData{
	public	int		id		;		/// <summary> 資材の分類ID	</summary>
	public	string	name	;		/// <summary> 資材の名称		</summary>
	public	int		rate	;		/// <summary> 交換レート	</summary>
}
