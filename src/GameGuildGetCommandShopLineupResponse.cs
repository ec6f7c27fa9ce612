/*
 * Carries the guild command shop lineup and the active command campaigns for
 * "GameGuildGetCommandShopLineup", parsed via the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildGetCommandShopLineupResponse : ServerWebResponse
{
	// コマンド品揃え
	public SvGuildShopCommand[] lineup;
	// 発動中のコマンドキャンペーン
	public SvGuildCampagin[] active_commands;

	/// <summary>
	/// Both arrays start null, so a caller listing either one must check for null first.
	/// </summary>
	public GameGuildGetCommandShopLineupResponse() { lineup = null;active_commands = null;__type = "GameGuildGetCommandShopLineup"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGuildGetCommandShopLineupResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
