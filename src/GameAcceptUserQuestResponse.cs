/*
 * A response tagged "GameAcceptUserQuest" with no fields; parsing runs as a coroutine over the
 * helper's enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameAcceptUserQuestResponse : ServerWebResponse
{

	public GameAcceptUserQuestResponse() { __type = "GameAcceptUserQuest"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameAcceptUserQuestResponse(dictionary, this);
		while (true) {
			// A false MoveNext means the helper has finished, and the loop exits.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
