/*
 * Response tagged "GamePutUserHero" with no payload. ParseResponse steps the shared parse helper
 * and stores any exception through SetException rather than rethrowing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePutUserHeroResponse : ServerWebResponse
{
	public GamePutUserHeroResponse()
	{
		this.__type = "GamePutUserHero";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GamePutUserHeroResponse(dictionary, this);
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
