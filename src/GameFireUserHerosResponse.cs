/*
 * Response tagged "GameFireUserHeros" with no fields of its own, parsed by advancing the shared
 * helper's enumerator and storing any thrown exception via SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameFireUserHerosResponse : ServerWebResponse
{
	public GameFireUserHerosResponse()
	{
		this.__type = "GameFireUserHeros";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameFireUserHerosResponse(dictionary, this);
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
