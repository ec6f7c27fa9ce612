/*
 * Represents the empty reply to resetting the user's expedition, where only __type is set.
 * ParseResponse relays the helper's parse steps and records any exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameResetUserExpeditionResponse : ServerWebResponse
{
	public GameResetUserExpeditionResponse()
	{
		__type = "GameResetUserExpedition";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameResetUserExpeditionResponse(dictionary, this);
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
