/*
 * Response tagged "GameNotifyShipDisplay" with no fields of its own. ParseResponse drives the
 * shared parse helper and ends after storing any thrown exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameNotifyShipDisplayResponse : ServerWebResponse
{
	public GameNotifyShipDisplayResponse()
	{
		this.__type = "GameNotifyShipDisplay";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameNotifyShipDisplayResponse(dictionary, this);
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
