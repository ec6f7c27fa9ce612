/*
 * A response with no fields for "GameOpenPresent", parsed by wrapping the helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenPresentResponse : ServerWebResponse
{

	public GameOpenPresentResponse() { __type = "GameOpenPresent"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameOpenPresentResponse(dictionary, this);
		while (true) {
			// An exception from the helper goes to SetException and stops iteration instead of
			// propagating.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
