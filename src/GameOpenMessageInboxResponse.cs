/*
 * A response tagged "GameOpenMessageInbox" that holds no data; parsing steps the shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenMessageInboxResponse : ServerWebResponse
{

	public GameOpenMessageInboxResponse() { __type = "GameOpenMessageInbox"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameOpenMessageInboxResponse(dictionary, this);
		while (true) {
			// The loop ends when the helper is exhausted or throws.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
