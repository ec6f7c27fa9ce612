/*
 * A response for the "GameConcentToKiyaku" tag that holds no data and is parsed by handing off to
 * the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameConcentToKiyakuResponse : ServerWebResponse
{

	/// <summary>
	/// The __type string is the only state this constructor sets.
	/// </summary>
	public GameConcentToKiyakuResponse() { __type = "GameConcentToKiyaku"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameConcentToKiyakuResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
