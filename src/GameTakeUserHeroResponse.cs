/*
 * Response tagged "GameTakeUserHero" with no payload. The shared parse helper fills it while
 * ParseResponse advances it, trapping exceptions into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameTakeUserHeroResponse : ServerWebResponse
{
	public GameTakeUserHeroResponse()
	{
		this.__type = "GameTakeUserHero";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameTakeUserHeroResponse(dictionary, this);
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
