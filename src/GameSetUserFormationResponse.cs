/*
 * Response tagged "GameSetUserFormation" with no fields of its own. ParseResponse drives the
 * shared parse helper one step per yield and stores any exception via SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSetUserFormationResponse : ServerWebResponse
{
	public GameSetUserFormationResponse()
	{
		this.__type = "GameSetUserFormation";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameSetUserFormationResponse(dictionary, this);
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
