/*
 * Tags a field-less response as "GameDeleteMessageInbox" and parses it by stepping the shared
 * helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameDeleteMessageInboxResponse : ServerWebResponse
{

	public GameDeleteMessageInboxResponse() { __type = "GameDeleteMessageInbox"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameDeleteMessageInboxResponse(dictionary, this);
		while (true) {
			// Loops until the helper enumerator reports completion or throws; either exit ends
			// this coroutine.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
