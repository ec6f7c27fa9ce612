using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The result of the last league term: the league before and after, and the reward.
/// </summary>
public class GameGetLeagueResultResponse : ServerWebResponse
{
	public SvLeagueResult	result;

	public GameGetLeagueResultResponse()
	{
		result = new SvLeagueResult();
		__type = "GameGetLeagueResult";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetLeagueResultResponse(dictionary, this);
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
