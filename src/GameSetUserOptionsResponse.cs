/*
 * A response tagged "GameSetUserOptions" with no fields; parsing is handed to the shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSetUserOptionsResponse : ServerWebResponse
{

	public GameSetUserOptionsResponse() { __type = "GameSetUserOptions"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameSetUserOptionsResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			// This runs only after MoveNext succeeds, so a failing step is never yielded.
			yield return e;
		}
	}
}
