/*
 * Represents the empty reply to setting a deck, with no payload fields. ParseResponse forwards the
 * helper's parse steps and ends on the first exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSetDeckResponse : ServerWebResponse
{
	public GameSetDeckResponse()
	{
		__type = "GameSetDeck";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameSetDeckResponse(dictionary, this);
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
