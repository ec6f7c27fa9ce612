/// <summary>
/// 培養溶液のマスターデータ 
/// </summary>
public class SvItemTrainingData {	public	int		item_category	;		/// <summary> 識別用の分類ID		</summary>
	public	int		item_id			;		/// <summary> アイテムID			</summary>
	public	string	name			;		/// <summary> 名称					</summary>
	public	string	explanation		;		/// <summary> 解説					</summary>
	public	string	flavor			;		/// <summary> フレーバーテキスト	</summary>
	public	int		rarity			;		/// <summary> レアリティ			</summary>
	public	int		effect_val		;		/// <summary> 有効値				</summary>
	public	string	icon_s_name		;		/// <summary> iconテクスチャ名（小）	</summary>
	public	string	icon_ll_name	;		/// <summary> iconテクスチャ名（特大）	</summary>
}
