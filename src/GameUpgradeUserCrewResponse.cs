/*
 * Response tagged "GameUpgradeUserCrew" carrying one SvUserCrewData that the shared parse helper
 * fills as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameUpgradeUserCrewResponse : ServerWebResponse
{
	public GameUpgradeUserCrewResponse()
	{
		// crew is created empty so it is non-null before parsing starts.
		this.crew = new SvUserCrewData();
		this.__type = "GameUpgradeUserCrew";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameUpgradeUserCrewResponse(dictionary, this);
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

	public SvUserCrewData crew;
}
