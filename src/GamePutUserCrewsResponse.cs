/*
 * Response tagged "GamePutUserCrews" carrying one SvSoldierTeamObj that the shared parse helper
 * fills as ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePutUserCrewsResponse : ServerWebResponse
{
	public GamePutUserCrewsResponse()
	{
		// team is created empty here, so it is non-null before the parser runs.
		this.team = new SvSoldierTeamObj();
		this.__type = "GamePutUserCrews";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GamePutUserCrewsResponse(dictionary, this);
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

	public SvSoldierTeamObj team;
}
