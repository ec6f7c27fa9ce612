/*
 * A field-less response for "CommonAccountTransferPasswordRegist" whose parse step forwards to the
 * shared helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class CommonAccountTransferPasswordRegistResponse : ServerWebResponse
{

	public CommonAccountTransferPasswordRegistResponse() { __type = "CommonAccountTransferPasswordRegist"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_CommonAccountTransferPasswordRegistResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			// This is reached only after a successful MoveNext, and it yields the helper
			// enumerator object itself rather than its Current value.
			yield return e;
		}
	}
}
