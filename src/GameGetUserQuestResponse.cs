/*
 * Carries every user quest progress entry for "GameGetUserQuest", parsed by stepping the helper
 * enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserQuestResponse : ServerWebResponse
{
	// ユーザクエスト進行情報
	public SvQuestAllData[] quests;

	/// <summary>
	/// quests stays null until it is assigned, so a missing list appears as null rather than as an
	/// empty array.
	/// </summary>
	public GameGetUserQuestResponse() { quests = null;__type = "GameGetUserQuest"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetUserQuestResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
