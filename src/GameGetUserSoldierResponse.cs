/*
 * Response tagged "GameGetUserSoldier" holding one SvSoldierTeamObj array that the shared parse
 * helper fills as ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserSoldierResponse : ServerWebResponse
{
	public GameGetUserSoldierResponse()
	{
		// Null until the parser assigns an array, so check for null before reading.
		this.soldiers = null;
		this.__type = "GameGetUserSoldier";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetUserSoldierResponse(dictionary, this);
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

	public SvSoldierTeamObj[] soldiers;
}
