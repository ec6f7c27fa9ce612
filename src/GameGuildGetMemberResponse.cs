/*
 * Carries guild member records for "GameGuildGetMember", parsed by stepping the shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetMemberResponse : ServerWebResponse
{
	// ギルドメンバー情報
	public SvGuildMember[] member;

	/// <summary>
	/// member starts null, so check it before reading a length or an index.
	/// </summary>
	public GameGuildGetMemberResponse() { member = null;__type = "GameGuildGetMember"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetMemberResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
