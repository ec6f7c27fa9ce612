/*
 * Carries the user's option data for "GameGetUserOptions", parsed through the helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserOptionsResponse : ServerWebResponse
{

	public SvOptionData option;

	/// <summary>
	/// option is created up front, so readers get a default SvOptionData rather than null if the
	/// parse never assigns it.
	/// </summary>
	public GameGetUserOptionsResponse() { option = new SvOptionData();__type = "GameGetUserOptions"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetUserOptionsResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
