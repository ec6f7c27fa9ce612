/*
 * Response tagged "GameGetDefenseUserShip" with an SvShipAllData array and an SvSoldierTeamObj
 * array, written by the shared parse helper as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetDefenseUserShipResponse : ServerWebResponse
{
	public GameGetDefenseUserShipResponse()
	{
		// Both arrays stay null until the parser assigns them, so readers must null-check.
		this.ships = null;
		this.soldiers = null;
		this.__type = "GameGetDefenseUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetDefenseUserShipResponse(dictionary, this);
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

	public SvSoldierTeamObj[] soldiers;
}
