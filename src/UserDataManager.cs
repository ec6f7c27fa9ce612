using System.Collections.Generic;

/// <summary>
/// The player's data, as the server last sent it.
/// </summary>
public static class UserDataManager
{
	/// <summary>
	/// The drama waiting at login, 0 for none.
	/// </summary>
	public static int LoginDrama;

	/// <summary>
	/// The quests the player holds, by quest id.
	/// </summary>
	public static Dictionary<int, SvQuestAllData> Quests = new Dictionary<int, SvQuestAllData>();

	/// <summary>
	/// The quest last chosen for battle.
	/// </summary>
	public static int LastQuestID;

	public static SvUserParam Param = new SvUserParam();

	public static SvUserLeagueData LeaguePvP;
	public static SvUserLeagueData LeagueGA;

	/// <summary>
	/// The items the player holds, by item type, then item id.
	/// </summary>
	public static Dictionary<int, Dictionary<int, SvItemData>> Items = new Dictionary<int, Dictionary<int, SvItemData>>();

	public static List<SvUserCrewData> Crews = new List<SvUserCrewData>();

	/// <summary>
	/// The player's item of that type and id, or null when the player has none.
	/// </summary>
	public static SvItemData GetItemData(int item_type, int item_id)
	{
		Dictionary<int, SvItemData> items;
		SvItemData item;
		if (Items.TryGetValue(item_type, out items) && items.TryGetValue(item_id, out item))
		{
			return item;
		}
		return null;
	}
}
