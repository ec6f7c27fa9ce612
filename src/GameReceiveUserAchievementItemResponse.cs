using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the GameReceiveUserAchievementItem call; the client reads no field of it.
/// </summary>
public class GameReceiveUserAchievementItemResponse : ServerWebResponse
{

	public GameReceiveUserAchievementItemResponse()
	{
		__type = "GameReceiveUserAchievementItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameReceiveUserAchievementItemResponse(dictionary, this);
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
