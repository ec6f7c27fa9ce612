/// <summary>
/// Reward pack ID with its array of reward items.
/// </summary>
public	class	SvQuestRewardPackData {
	public	int			id;				//	報酬パックID
	public	SvItemData[]		reward_list;	//	報酬アイテムリスト
}
