/*
 * Response tagged just "Game" with no payload. ParseResponse advances the shared parse helper and
 * records any exception through SetException before ending.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameResponse : ServerWebResponse
{
	public GameResponse()
	{
		this.__type = "Game";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameResponse(dictionary, this);
		for (;;)
		{
			try
			{
				if (!enumerator.MoveNext())
				{
					break;
				}
			}
			catch (Exception ex)
			{
				this.SetException(ex);
				break;
			}
			yield return enumerator;
		}
		yield break;
	}
}
