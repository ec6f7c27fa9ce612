/*
 * Carries the opponent data for "GameReadyImitationPvPBattle", the same opponent_data member that
 * DbgDbgReadyPvPBattleResponse has. It is parsed via the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReadyImitationPvPBattleResponse : ServerWebResponse
{

	// 対戦相手プレイヤー情報
	public SvPvPBattleData opponent_data;

	/// <summary>
	/// opponent_data is allocated here, so it is non-null before parsing.
	/// </summary>
	public GameReadyImitationPvPBattleResponse() { opponent_data = new SvPvPBattleData();__type = "GameReadyImitationPvPBattle"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameReadyImitationPvPBattleResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
