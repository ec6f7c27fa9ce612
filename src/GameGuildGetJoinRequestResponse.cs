/*
 * Holds guild search results for "GameGuildGetJoinRequest". It has the same shape as the
 * invited-guild response but a distinct type tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetJoinRequestResponse : ServerWebResponse
{
	// 申請中ギルド管理情報
	public SvGuildSearchResult[] guild_data;

	/// <summary>
	/// guild_data starts null because the constructor creates no array.
	/// </summary>
	public GameGuildGetJoinRequestResponse() { guild_data = null;__type = "GameGuildGetJoinRequest"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetJoinRequestResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
