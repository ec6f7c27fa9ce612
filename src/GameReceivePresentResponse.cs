/*
 * Carries a present list and an is_delete integer for "GameReceivePresent", parsed through the
 * shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReceivePresentResponse : ServerWebResponse
{
	public SvPresent[] presents;
	public int is_delete;

	/// <summary>
	/// presents starts null and is_delete starts at zero before parsing.
	/// </summary>
	public GameReceivePresentResponse() { presents = null;is_delete = 0;__type = "GameReceivePresent"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameReceivePresentResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
