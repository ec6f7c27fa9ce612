/// <summary>
/// クリアボーナスの情報
/// </summary>
public class SvQuestRewardClearBonus {
	public	int			quest_id		;		/// <summary>クエスト識別ID</summary>
	public	int			bonus_id		;		/// <summary>クリアボーナスのID</summary>
	public	SvItemData	item			;		/// <summary>クリアボーナスの報酬アイテム</summary>
	public	int			bonus_status    ;		/// <summary>コンプリート判定(1:未クリア 2:クリア 3:トレジャーGET 4:コンプリート済み)          	</summary>
	public	int			bonus_max_num	;		/// <summary>獲得可能数(所持数の上限)</summary>
	public	int			show_map		;		/// <summary>宝の地図か否か(0:通常アイテム 1:宝の地図)</summary>
}
