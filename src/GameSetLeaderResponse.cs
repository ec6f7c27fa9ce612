/*
 * Response tagged "GameSetLeader" with no payload. ParseResponse runs the shared parse helper and
 * records any thrown exception with SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSetLeaderResponse : ServerWebResponse
{
	public GameSetLeaderResponse()
	{
		this.__type = "GameSetLeader";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameSetLeaderResponse(dictionary, this);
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
