/*
 * Carries today's chat point gain count for "GameGuildGainPointByChat", parsed through the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGainPointByChatResponse : ServerWebResponse
{
	//	本日の取得回数
	public int todays_chat_gain_num;

	/// <summary>
	/// The count starts at zero before parsing, and __type is set last.
	/// </summary>
	public GameGuildGainPointByChatResponse() { todays_chat_gain_num = 0;__type = "GameGuildGainPointByChat"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGainPointByChatResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
