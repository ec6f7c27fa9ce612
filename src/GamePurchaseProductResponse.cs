/*
 * A data-free response for "GamePurchaseProduct", parsed through the shared helper enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchaseProductResponse : ServerWebResponse
{

	public GamePurchaseProductResponse() { __type = "GamePurchaseProduct"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		// The helper receives both the raw dictionary and this instance.
		IEnumerator e = ServerResponseParseHelper.ParseClass_GamePurchaseProductResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
