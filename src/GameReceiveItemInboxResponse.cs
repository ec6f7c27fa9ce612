/*
 * A field-less response for "GameReceiveItemInbox", parsed by relaying the helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReceiveItemInboxResponse : ServerWebResponse
{

	public GameReceiveItemInboxResponse() { __type = "GameReceiveItemInbox"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameReceiveItemInboxResponse(dictionary, this);
		while (true) {
			// A false MoveNext and a caught exception both break out of the loop, ending this
			// coroutine.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
