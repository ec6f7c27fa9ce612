/*
 * Response tagged "GameCancelUserShipObj" with no payload. ParseResponse runs the shared parse
 * helper and, if a step throws, stores the exception through SetException and ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameCancelUserShipObjResponse : ServerWebResponse
{
	public GameCancelUserShipObjResponse()
	{
		this.__type = "GameCancelUserShipObj";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameCancelUserShipObjResponse(dictionary, this);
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
