/*
 * Response tagged "GameOpenDramaEncount" with no payload, parsed by stepping the shared helper's
 * enumerator. A thrown exception is stored via SetException and ends the parse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenDramaEncountResponse : ServerWebResponse
{
	public GameOpenDramaEncountResponse()
	{
		this.__type = "GameOpenDramaEncount";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameOpenDramaEncountResponse(dictionary, this);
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
