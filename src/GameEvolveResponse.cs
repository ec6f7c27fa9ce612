/*
 * Response tagged "GameEvolve" carrying one SvUserHeroData, filled by the shared parse helper
 * while ParseResponse steps it and routes any thrown exception to SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameEvolveResponse : ServerWebResponse
{
	public GameEvolveResponse()
	{
		// hero starts as an empty object, so it is non-null from construction.
		this.hero = new SvUserHeroData();
		this.__type = "GameEvolve";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameEvolveResponse(dictionary, this);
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
