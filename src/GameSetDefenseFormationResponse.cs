/*
 * Response tagged "GameSetDefenseFormation" with no payload. ParseResponse steps the shared parse
 * helper and, if a step throws, stores the exception via SetException and ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSetDefenseFormationResponse : ServerWebResponse
{
	public GameSetDefenseFormationResponse()
	{
		this.__type = "GameSetDefenseFormation";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameSetDefenseFormationResponse(dictionary, this);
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
