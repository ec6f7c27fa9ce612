/*
 * Represents the empty reply to sending a guild present. ParseResponse steps the helper enumerator
 * and records any thrown exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildSendPresentResponse : ServerWebResponse
{
	public GameGuildSendPresentResponse()
	{
		__type = "GameGuildSendPresent";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildSendPresentResponse(dictionary, this);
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
