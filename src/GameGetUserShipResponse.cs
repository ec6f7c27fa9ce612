/*
 * Response tagged "GameGetUserShip" with one SvShipAllData array that the shared parse helper
 * fills as ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserShipResponse : ServerWebResponse
{
	public GameGetUserShipResponse()
	{
		// ships stays null until the parser assigns an array.
		this.ships = null;
		this.__type = "GameGetUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetUserShipResponse(dictionary, this);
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

	public SvShipAllData[] ships;
}
