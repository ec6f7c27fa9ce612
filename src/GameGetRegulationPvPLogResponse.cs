/*
 * Receives the attack and defence PvP log arrays, both null until parsing assigns them.
 * ParseResponse drives ServerResponseParseHelper step by step.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetRegulationPvPLogResponse : ServerWebResponse
{
	public SvPvPBattleAttackLog[]	logs_attack;
	public SvPvPBattleDefenceLog[]	logs_defence;


	public GameGetRegulationPvPLogResponse()
	{
		logs_attack = null;
		logs_defence = null;

		__type = "GameGetRegulationPvPLog";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetRegulationPvPLogResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!en.MoveNext())
					break;
			}
			catch (Exception e)
			{
				SetException(e);
				break;
			}

			// Each successful step yields the helper's enumerator object itself, not its Current
			// value.
			yield return en;
		}
	}
}
