/*
 * Response tagged "GameOpenUnitCommunication" carrying one SvUserHeroData that the shared parse
 * helper fills as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenUnitCommunicationResponse : ServerWebResponse
{
	public GameOpenUnitCommunicationResponse()
	{
		// hero is an empty object from construction, so it is non-null before parsing.
		this.hero = new SvUserHeroData();
		this.__type = "GameOpenUnitCommunication";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameOpenUnitCommunicationResponse(dictionary, this);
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

	public SvUserHeroData hero;
}
