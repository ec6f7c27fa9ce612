/// <summary>
/// Quest helpers over the player's and the master data's quests.
/// </summary>
public static class QuestUtil
{
	/// <summary>
	/// The player's quest of that id, or null when the player does not hold it.
	/// </summary>
	public static SvQuestAllData GetUserQuestByID(int quest_id)
	{
		SvQuestAllData quest;
		return UserDataManager.Quests.TryGetValue(quest_id, out quest) ? quest : null;
	}

	/// <summary>
	/// The master data's quest of that id, or null.
	/// </summary>
	public static SvQuestData GetBaseQuestByID(int quest_id)
	{
		SvQuestData quest;
		return BaseDataManager.GetBaseData().questList.TryGetValue(quest_id, out quest) ? quest : null;
	}

	/// <summary>
	/// The master data's quest last chosen for battle, or null.
	/// </summary>
	public static SvQuestData GetLastBaseQuest()
	{
		return GetBaseQuestByID(UserDataManager.LastQuestID);
	}

	/// <summary>
	/// Goes to the map showing that quest; an id that is no quest does nothing.
	/// </summary>
	public static void JumpQuestMap(int quest_id)
	{
		if (GetBaseQuestByID(quest_id) == null)
		{
			return;
		}
		ChangeSceneParam param = SceneUtil.GetSceneChangeParam(Scene.map);
		param.quest_id = quest_id;
		SceneManager.ChangeScene(param);
	}
}
