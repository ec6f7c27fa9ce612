/*
 * Carries the quest id returned when an awakening quest is opened. The parse helper sets it while
 * ParseResponse advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenAwakeningQuestResponse : ServerWebResponse
{
	public int	quest_id;


	public GameOpenAwakeningQuestResponse()
	{
		// quest_id defaults to 0 if parsing leaves it unset.
		quest_id = 0;

		__type = "GameOpenAwakeningQuest";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenAwakeningQuestResponse(dictionary, this);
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
