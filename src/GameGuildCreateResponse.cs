/*
 * Carries the created guild's data for "GameGuildCreate", parsed by the shared helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildCreateResponse : ServerWebResponse
{
	// ギルド情報
	public SvGuildData guild_data;

	/// <summary>
	/// guild_data is allocated here, so it is non-null from construction.
	/// </summary>
	public GameGuildCreateResponse() { guild_data = new SvGuildData();__type = "GameGuildCreate"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildCreateResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
