/*
 * Holds the reply to a DbgDbgReadyRegulationPvPBattle request: opponent battle data, point data,
 * leader data and next_ready_req_gold. ServerResponseParseHelper fills these fields while
 * ParseResponse steps through its enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgReadyRegulationPvPBattleResponse : ServerWebResponse
{
	public SvPvPBattleData	opponent_data;
	public SvPvPPointData	points;
	public SvPvPLeaderData	leader;
	public int	next_ready_req_gold;


	public DbgDbgReadyRegulationPvPBattleResponse()
	{
		opponent_data = new SvPvPBattleData();
		points = new SvPvPPointData();
		leader = new SvPvPLeaderData();
		next_ready_req_gold = 0;

		__type = "DbgDbgReadyRegulationPvPBattle";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_DbgDbgReadyRegulationPvPBattleResponse(dictionary, this);
		while (true)
		{
			try
			{
				// MoveNext runs inside the try while the yield stays outside it, because C# does
				// not allow yield return inside a try block that has a catch clause. A throw is
				// passed to SetException and ends parsing.
				if (!en.MoveNext())
					break;
			}
			catch (Exception e)
			{
				SetException(e);
				break;
			}

			yield return en;
		}
	}
}
