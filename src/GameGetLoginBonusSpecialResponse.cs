/*
 * Carries the special login bonus array for "GameGetLoginBonusSpecial", parsed via the shared
 * helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetLoginBonusSpecialResponse : ServerWebResponse
{
	/// <summary>
	/// This array is null until it is assigned, because the constructor does not create an empty
	/// array.
	/// </summary>
	public SvLoginBonusSpecial[] bonus;

	public GameGetLoginBonusSpecialResponse() { bonus = null;__type = "GameGetLoginBonusSpecial"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetLoginBonusSpecialResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
