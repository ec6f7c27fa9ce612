/*
 * Carries guild search results for the "GameGuildGetInvitedGuild" tag, parsed via the helper
 * coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetInvitedGuildResponse : ServerWebResponse
{
	// 招待ギルド情報
	public SvGuildSearchResult[] guild_data;

	/// <summary>
	/// Here guild_data is an array, and it starts null.
	/// </summary>
	public GameGuildGetInvitedGuildResponse() { guild_data = null;__type = "GameGuildGetInvitedGuild"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetInvitedGuildResponse(dictionary, this);
		while (true) {
			// Any helper exception is passed to SetException and then ends the loop.
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
