/*
 * Response tagged "GameFireUserCrews" with no payload. ParseResponse steps the shared parse helper
 * and, when a step throws, records the exception through SetException and ends the enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameFireUserCrewsResponse : ServerWebResponse
{
	public GameFireUserCrewsResponse()
	{
		this.__type = "GameFireUserCrews";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameFireUserCrewsResponse(dictionary, this);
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
