/*
 * Represents the empty reply to opening the regulation PvP log, where only __type is set.
 * ParseResponse forwards each helper step and records failures through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenRegulationPvPLogResponse : ServerWebResponse
{
	public GameOpenRegulationPvPLogResponse()
	{
		__type = "GameOpenRegulationPvPLog";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenRegulationPvPLogResponse(dictionary, this);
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

			yield return en;
		}
	}
}
