/*
 * Holds the registered user account ID for "GameRegistAccount", parsed by stepping the helper
 * enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameRegistAccountResponse : ServerWebResponse
{
	// ユーザーアカウント
	public string account_id;

	/// <summary>
	/// account_id starts as an empty string, not null.
	/// </summary>
	public GameRegistAccountResponse() { account_id = string.Empty;__type = "GameRegistAccount"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameRegistAccountResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
