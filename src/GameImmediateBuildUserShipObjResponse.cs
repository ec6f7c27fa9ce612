/*
 * Response tagged "GameImmediateBuildUserShipObj" with no payload. ParseResponse steps the shared
 * parse helper until it finishes or throws, and records a throw via SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameImmediateBuildUserShipObjResponse : ServerWebResponse
{
	public GameImmediateBuildUserShipObjResponse()
	{
		this.__type = "GameImmediateBuildUserShipObj";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameImmediateBuildUserShipObjResponse(dictionary, this);
		for (;;)
		{
			try
			{
				// MoveNext is the only call guarded, so only exceptions from the parser's steps
				// are caught.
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
}
