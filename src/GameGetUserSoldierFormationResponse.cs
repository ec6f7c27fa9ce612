/*
 * Response tagged "GameGetUserSoldierFormation" with one SvSoldierTeamObj array. The shared parse
 * helper fills it while ParseResponse advances it and traps any exception into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserSoldierFormationResponse : ServerWebResponse
{
	public GameGetUserSoldierFormationResponse()
	{
		// soldiers is null until the parser assigns it.
		this.soldiers = null;
		this.__type = "GameGetUserSoldierFormation";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetUserSoldierFormationResponse(dictionary, this);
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
