/*
 * An empty response for "GameConsumePvPCost" whose ParseResponse relays each step of the helper
 * coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameConsumePvPCostResponse : ServerWebResponse
{

	public GameConsumePvPCostResponse() { __type = "GameConsumePvPCost"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameConsumePvPCostResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			// There is one yield per helper step, so the caller advances parsing at the helper's
			// pace.
			yield return e;
		}
	}
}
