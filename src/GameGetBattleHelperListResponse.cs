/*
 * Holds the friend helper list returned for the "GameGetBattleHelperList" tag and is parsed by the
 * shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetBattleHelperListResponse : ServerWebResponse
{

	// 貸出フレンド情報
	public SvFriendProfileData[] helper_list;

	/// <summary>
	/// helper_list starts null rather than empty, so readers need a null check if the parse leaves
	/// it unset.
	/// </summary>
	public GameGetBattleHelperListResponse() { helper_list = null;__type = "GameGetBattleHelperList"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetBattleHelperListResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
