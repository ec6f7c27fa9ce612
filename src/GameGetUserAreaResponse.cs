/*
 * Holds the IDs of conquered areas for "GameGetUserArea", parsed by stepping the shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserAreaResponse : ServerWebResponse
{
	// 制圧済みエリアID
	public int[] areas;

	/// <summary>
	/// areas starts null, not as an empty array, so check it before reading its length.
	/// </summary>
	public GameGetUserAreaResponse() { areas = null;__type = "GameGetUserArea"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetUserAreaResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
