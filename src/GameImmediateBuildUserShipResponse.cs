/*
 * Response tagged "GameImmediateBuildUserShip" with one SvShipAllData array, filled by the shared
 * parse helper as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameImmediateBuildUserShipResponse : ServerWebResponse
{
	public GameImmediateBuildUserShipResponse()
	{
		// ships stays null until the parser assigns an array, so readers must null-check.
		this.ships = null;
		this.__type = "GameImmediateBuildUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameImmediateBuildUserShipResponse(dictionary, this);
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
