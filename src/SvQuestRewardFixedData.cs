/// <summary>
/// Reward pack ID with its array of fixed reward items.
/// </summary>
public	class SvQuestRewardFixedData {
	public	int id;									//	報酬パックID
	public	SvFixedItemData[] reward_fixed_list;	//	報酬アイテムリスト
}
