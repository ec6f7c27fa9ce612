/*
 * An empty response tagged "GameOpenPvPLog"; its coroutine relays the helper's parse steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenPvPLogResponse : ServerWebResponse
{

	/// <summary>
	/// Sets only the type tag, since there are no fields to initialise.
	/// </summary>
	public GameOpenPvPLogResponse() { __type = "GameOpenPvPLog"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameOpenPvPLogResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
