/*
 * Response tagged "GamePutUserHeroes" with no fields of its own, parsed by advancing the shared
 * helper's enumerator. A throw is recorded via SetException and stops the loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePutUserHeroesResponse : ServerWebResponse
{
	public GamePutUserHeroesResponse()
	{
		this.__type = "GamePutUserHeroes";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GamePutUserHeroesResponse(dictionary, this);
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
