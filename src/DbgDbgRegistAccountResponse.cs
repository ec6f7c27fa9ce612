/*
 * Carries one account identifier for the "DbgDbgRegistAccount" tag and is parsed by the shared
 * helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgRegistAccountResponse : ServerWebResponse
{

	public string account_id;
	/// <summary>
	/// account_id starts as an empty string rather than null, so it can be read as a string before
	/// parsing.
	/// </summary>
	public DbgDbgRegistAccountResponse() { account_id = string.Empty;__type = "DbgDbgRegistAccount"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_DbgDbgRegistAccountResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
