using System.Collections.Generic;

/// <summary>
/// The player's data, as the server last sent it.
/// </summary>
public static class UserDataManager {
	/// <summary>
	/// The drama waiting at login, 0 for none.
	/// </summary>
	public static int LoginDrama;

	/// <summary>
	/// The quests the player holds, by quest id.
	/// </summary>
	public static Dictionary<int, SvQuestAllData> Quests = new Dictionary<int, SvQuestAllData>();
}
