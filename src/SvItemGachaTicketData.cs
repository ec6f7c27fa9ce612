/// <summary>
/// ガチャチケットのマスターデータ 
/// </summary>
public class SvItemGachaTicketData {
	public	int		item_category;			/// <summary> 識別用の分類ID		</summary>
	public	int		item_id			;		/// <summary> アイテムID			</summary>
	public	string	name			;		/// <summary> 名称					</summary>
	public	string	explanation		;		/// <summary> 解説					</summary>
	public	string	icon_name		;		/// <summary> アイコン名			</summary>
	public	int		is_travel_point	;		/// <summary> ピッキングされる物か否か	</summary>
	public	int		place_id		;		/// <summary> 採集に行くと手に入る資材の代わりになる or TPランキング報酬がもらえるplaceのID </summary>
	public	string	place_info		;		/// <summary> 採集先の名称			</summary>
}
