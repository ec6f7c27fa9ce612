/*
 * Response tagged "GameBuildUserShip" whose single value, a long user_ship_id, is written by the
 * shared parse helper as ParseResponse steps it. Parse errors go to SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameBuildUserShipResponse : ServerWebResponse
{
	public GameBuildUserShipResponse()
	{
		// Starts at 0 until the parser writes it.
		this.user_ship_id = 0L;
		this.__type = "GameBuildUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameBuildUserShipResponse(dictionary, this);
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

	public long user_ship_id;
}
