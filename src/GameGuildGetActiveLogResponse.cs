/*
 * Holds the guild activity log entries for "GameGuildGetActiveLog", parsed by stepping the helper
 * enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetActiveLogResponse : ServerWebResponse
{
	public SvGuildActiveLog[] logs;

	/// <summary>
	/// logs starts null, so a reader must handle null as well as an empty array.
	/// </summary>
	public GameGuildGetActiveLogResponse() { logs = null;__type = "GameGuildGetActiveLog"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetActiveLogResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
