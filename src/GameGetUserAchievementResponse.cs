using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the GameGetUserAchievement call; the client reads no field of it.
/// </summary>
public class GameGetUserAchievementResponse : ServerWebResponse
{

	public GameGetUserAchievementResponse()
	{
		__type = "GameGetUserAchievement";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetUserAchievementResponse(dictionary, this);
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
