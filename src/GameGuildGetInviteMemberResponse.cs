/*
 * Holds guild member records for "GameGuildGetInviteMember", parsed through the shared helper
 * coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetInviteMemberResponse : ServerWebResponse
{
	// ギルドメンバー情報
	public SvGuildMember[] member;

	/// <summary>
	/// member starts null rather than as an empty array.
	/// </summary>
	public GameGuildGetInviteMemberResponse() { member = null;__type = "GameGuildGetInviteMember"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetInviteMemberResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			// Yields the helper enumerator object itself after each successful step.
			yield return e;
		}
	}
}
