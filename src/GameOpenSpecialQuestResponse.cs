/*
 * Carries the quest id returned when a special quest is opened. ServerResponseParseHelper sets it
 * during ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenSpecialQuestResponse : ServerWebResponse
{
	public int	quest_id;


	public GameOpenSpecialQuestResponse()
	{
		// quest_id starts at 0 and keeps that value if parsing does not assign it.
		quest_id = 0;

		__type = "GameOpenSpecialQuest";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenSpecialQuestResponse(dictionary, this);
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
