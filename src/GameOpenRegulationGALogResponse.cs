/*
 * Represents the empty reply to opening the regulation GA log, with no payload fields. Parsing
 * steps through the helper enumerator and stops on an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenRegulationGALogResponse : ServerWebResponse
{
	public GameOpenRegulationGALogResponse()
	{
		__type = "GameOpenRegulationGALog";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenRegulationGALogResponse(dictionary, this);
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
