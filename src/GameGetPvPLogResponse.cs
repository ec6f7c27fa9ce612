/*
 * Carries the attack and defence PvP battle logs as two arrays for "GameGetPvPLog", parsed by
 * stepping the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetPvPLogResponse : ServerWebResponse
{
	// 攻撃ログ
	public SvPvPBattleAttackLog[] logs_attack;
	// 防衛ログ
	public SvPvPBattleDefenceLog[] logs_defence;

	/// <summary>
	/// Both log arrays start null rather than empty, so each needs its own null check.
	/// </summary>
	public GameGetPvPLogResponse() { logs_attack = null;logs_defence = null;__type = "GameGetPvPLog"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetPvPLogResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
