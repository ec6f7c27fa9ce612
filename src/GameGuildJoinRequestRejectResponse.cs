/*
 * Represents the empty reply to a guild join request rejection, where only __type is set.
 * ParseResponse relays the helper's parse steps and records any exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildJoinRequestRejectResponse : ServerWebResponse
{
	public GameGuildJoinRequestRejectResponse()
	{
		__type = "GameGuildJoinRequestReject";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildJoinRequestRejectResponse(dictionary, this);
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
