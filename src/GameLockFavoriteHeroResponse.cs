/*
 * Response tagged "GameLockFavoriteHero" with no payload. ParseResponse runs the shared parse
 * helper step by step and, on an exception, stores it with SetException and stops.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameLockFavoriteHeroResponse : ServerWebResponse
{
	public GameLockFavoriteHeroResponse()
	{
		this.__type = "GameLockFavoriteHero";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameLockFavoriteHeroResponse(dictionary, this);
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
