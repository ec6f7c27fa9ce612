/*
 * Represents the empty reply to opening a lock quest, where only __type is set. ParseResponse
 * relays the helper's parse steps and stores any exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenLockQuestResponse : ServerWebResponse
{
	public GameOpenLockQuestResponse()
	{
		__type = "GameOpenLockQuest";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenLockQuestResponse(dictionary, this);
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
