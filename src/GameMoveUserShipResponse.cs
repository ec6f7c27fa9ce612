/*
 * Response tagged "GameMoveUserShip" with no payload. The shared parse helper does the work, and
 * ParseResponse only advances it, trapping exceptions into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameMoveUserShipResponse : ServerWebResponse
{
	public GameMoveUserShipResponse()
	{
		this.__type = "GameMoveUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameMoveUserShipResponse(dictionary, this);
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
