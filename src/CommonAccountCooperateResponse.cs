/*
 * A response tagged "CommonAccountCooperate" that carries no fields and hands its parsing to a
 * shared helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class CommonAccountCooperateResponse : ServerWebResponse
{

	public CommonAccountCooperateResponse() { __type = "CommonAccountCooperate"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_CommonAccountCooperateResponse(dictionary, this);
		while (true) {
			// MoveNext alone sits in the try because C# forbids yield return inside a try block
			// that has a catch.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
