/*
 * Response tagged "GameUpgradeUserShip" with one SvShipAllData array that the shared parse helper
 * fills while ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameUpgradeUserShipResponse : ServerWebResponse
{
	public GameUpgradeUserShipResponse()
	{
		// ships stays null until the parser assigns an array, so readers must null-check.
		this.ships = null;
		this.__type = "GameUpgradeUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameUpgradeUserShipResponse(dictionary, this);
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
