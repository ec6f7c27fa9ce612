/*
 * Receives the attack and defence log arrays for the regulation GA log request. ParseResponse
 * forwards each step of the helper's enumerator to its own caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetRegulationGALogResponse : ServerWebResponse
{
	public SvGABattleAttackLog[]	logs_attack;
	public SvGABattleDefenceLog[]	logs_defence;


	public GameGetRegulationGALogResponse()
	{
		logs_attack = null;
		logs_defence = null;

		__type = "GameGetRegulationGALog";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetRegulationGALogResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!en.MoveNext())
					break;
			}
			catch (Exception e)
			{
				// A failing parse step is not rethrown. It is stored with SetException and the
				// loop ends, so the caller sees the enumerator finish normally.
				SetException(e);
				break;
			}

			yield return en;
		}
	}
}
