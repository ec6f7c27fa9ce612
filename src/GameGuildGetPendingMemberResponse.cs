/*
 * Holds the player's own pending-request record plus guild member records for
 * "GameGuildGetPendingMember", parsed through the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetPendingMemberResponse : ServerWebResponse
{
	// 自分の申請中情報
	public SvGuildMember my_info;
	// ギルドメンバー情報
	public SvGuildMember[] member;

	/// <summary>
	/// my_info is created non-null while member starts null, so only the array needs a null check.
	/// </summary>
	public GameGuildGetPendingMemberResponse() { my_info = new SvGuildMember();member = null;__type = "GameGuildGetPendingMember"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetPendingMemberResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
