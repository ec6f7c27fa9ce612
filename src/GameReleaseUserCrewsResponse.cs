/*
 * Response tagged "GameReleaseUserCrews" with no payload. The shared parse helper does the parsing
 * while ParseResponse advances it and routes any exception to SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReleaseUserCrewsResponse : ServerWebResponse
{
	public GameReleaseUserCrewsResponse()
	{
		this.__type = "GameReleaseUserCrews";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameReleaseUserCrewsResponse(dictionary, this);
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
