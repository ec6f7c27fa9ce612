/*
 * Holds the user's present list for "GameGetUserPresent", parsed via the shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserPresentResponse : ServerWebResponse
{
	public SvPresent[] presents;

	/// <summary>
	/// presents starts null because the constructor allocates no array, so a missing list shows up
	/// as null.
	/// </summary>
	public GameGetUserPresentResponse() { presents = null;__type = "GameGetUserPresent"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetUserPresentResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
