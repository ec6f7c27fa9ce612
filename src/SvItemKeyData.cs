/// <summary>
/// 鍵のマスターデータ 
/// </summary>
public class SvItemKeyData {
	public	int		item_category;		/// <summary> 識別用の分類ID		</summary>
	public	int		item_id			;		/// <summary> アイテムID			</summary>
	public	string	name			;		/// <summary> 名称					</summary>
	public	string	explanation		;		/// <summary> 解説					</summary>
	public	string	icon_name		;		/// <summary> アイコン名			</summary>
}
