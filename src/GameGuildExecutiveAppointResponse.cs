/*
 * A field-less response for "GameGuildExecutiveAppoint"; ParseResponse only relays the helper's
 * coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildExecutiveAppointResponse : ServerWebResponse
{

	public GameGuildExecutiveAppointResponse() { __type = "GameGuildExecutiveAppoint"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildExecutiveAppointResponse(dictionary, this);
		while (true) {
			// Stops at the final or failing MoveNext, so the coroutine never yields after an
			// exception.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
