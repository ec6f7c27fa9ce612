/*
 * An empty-bodied response for the "CommonAccountCooperateSetting" tag; its parse coroutine wraps
 * the helper's enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class CommonAccountCooperateSettingResponse : ServerWebResponse
{

	public CommonAccountCooperateSettingResponse() { __type = "CommonAccountCooperateSetting"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_CommonAccountCooperateSettingResponse(dictionary, this);
		while (true) {
			// A helper exception is passed to SetException and the loop breaks, so the caller's
			// iteration ends without the exception reaching it.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
