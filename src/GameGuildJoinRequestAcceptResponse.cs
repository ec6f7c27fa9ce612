/*
 * A data-free response for "GameGuildJoinRequestAccept", parsed by relaying the helper's
 * enumerator steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildJoinRequestAcceptResponse : ServerWebResponse
{

	public GameGuildJoinRequestAcceptResponse() { __type = "GameGuildJoinRequestAccept"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildJoinRequestAcceptResponse(dictionary, this);
		while (true) {
			// Only MoveNext is guarded, because C# does not allow yield return within a try that
			// has a catch.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
