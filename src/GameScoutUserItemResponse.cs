/*
 * Represents the empty reply to scouting an item, where only __type is set. ParseResponse steps
 * the helper enumerator and stores any exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameScoutUserItemResponse : ServerWebResponse
{
	public GameScoutUserItemResponse()
	{
		__type = "GameScoutUserItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameScoutUserItemResponse(dictionary, this);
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
