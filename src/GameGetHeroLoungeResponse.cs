/*
 * Response tagged "GameGetHeroLounge" with one SvSoldierTeamObj array that the shared parse helper
 * fills as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetHeroLoungeResponse : ServerWebResponse
{
	public GameGetHeroLoungeResponse()
	{
		// soldiers is null until the parser assigns an array, so check it before reading.
		this.soldiers = null;
		this.__type = "GameGetHeroLounge";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameGetHeroLoungeResponse(dictionary, this);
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
