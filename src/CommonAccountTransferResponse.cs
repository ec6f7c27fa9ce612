/*
 * A response tagged "CommonAccountTransfer" that holds no data of its own and is parsed by
 * stepping the helper enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class CommonAccountTransferResponse : ServerWebResponse
{

	public CommonAccountTransferResponse() { __type = "CommonAccountTransfer"; }
	/// <summary>
	/// Passes the raw dictionary and this instance to the helper; this method reads no keys itself.
	/// </summary>
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_CommonAccountTransferResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
