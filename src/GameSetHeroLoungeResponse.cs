/*
 * Response tagged "GameSetHeroLounge" with no fields of its own, parsed by advancing the shared
 * helper's enumerator and trapping exceptions into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSetHeroLoungeResponse : ServerWebResponse
{
	public GameSetHeroLoungeResponse()
	{
		this.__type = "GameSetHeroLounge";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameSetHeroLoungeResponse(dictionary, this);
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
