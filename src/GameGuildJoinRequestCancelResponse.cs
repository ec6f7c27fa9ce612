/*
 * A field-less response tagged "GameGuildJoinRequestCancel", whose parsing is handed to the shared
 * helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildJoinRequestCancelResponse : ServerWebResponse
{

	public GameGuildJoinRequestCancelResponse() { __type = "GameGuildJoinRequestCancel"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildJoinRequestCancelResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			// Each step yields the helper enumerator itself, not the value it produced.
			yield return e;
		}
	}
}
