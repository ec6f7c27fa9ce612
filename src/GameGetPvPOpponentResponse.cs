/*
 * Holds the PvP opponent data and rank points for "GameGetPvPOpponent", parsed through the shared
 * helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetPvPOpponentResponse : ServerWebResponse
{

	// 対戦相手情報
	public SvPvPBattleData opponent_data;
	// ランク情報
	public SvPvPPointData points;

	/// <summary>
	/// Both members start as fresh instances, so they are non-null right after construction.
	/// </summary>
	public GameGetPvPOpponentResponse() { opponent_data = new SvPvPBattleData();points = new SvPvPPointData();__type = "GameGetPvPOpponent"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetPvPOpponentResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
