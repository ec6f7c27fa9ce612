/*
 * A data-free response for "GameDeletePresent", parsed by wrapping the helper's coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameDeletePresentResponse : ServerWebResponse
{

	public GameDeletePresentResponse() { __type = "GameDeletePresent"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameDeletePresentResponse(dictionary, this);
		while (true) {
			// Catching here keeps a parse failure from reaching the iterating caller; the error
			// goes to SetException instead.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
