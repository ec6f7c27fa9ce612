/*
 * Holds a PvP matching result for the "DbgDbgReadyPvPBattle" tag: opponent, rank points, leader
 * and the gold cost of the next matching. It is parsed through the shared helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgReadyPvPBattleResponse : ServerWebResponse
{

	// 対戦相手プレイヤー情報
	public SvPvPBattleData opponent_data;
	// ランク情報
	public SvPvPPointData points;
	// リーダー情報
	public SvPvPLeaderData leader;
	// 次回マッチング時に必要なコスト
	public int next_ready_req_gold;

	/// <summary>
	/// The three nested objects start as fresh instances rather than null, so they are non-null
	/// before parsing. The gold cost starts at zero.
	/// </summary>
	public DbgDbgReadyPvPBattleResponse() { opponent_data = new SvPvPBattleData();points = new SvPvPPointData();leader = new SvPvPLeaderData();next_ready_req_gold = 0;__type = "DbgDbgReadyPvPBattle"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_DbgDbgReadyPvPBattleResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
