/*
 * Response tagged "GameMoveUserShipObj" with no fields of its own, parsed by stepping the shared
 * helper's enumerator and catching any exception into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameMoveUserShipObjResponse : ServerWebResponse
{
	public GameMoveUserShipObjResponse()
	{
		this.__type = "GameMoveUserShipObj";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameMoveUserShipObjResponse(dictionary, this);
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
