/*
 * Response tagged "GameUpgradeUserShipObj" with no fields of its own. ParseResponse steps the
 * shared parse helper and stores any thrown exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameUpgradeUserShipObjResponse : ServerWebResponse
{
	public GameUpgradeUserShipObjResponse()
	{
		this.__type = "GameUpgradeUserShipObj";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameUpgradeUserShipObjResponse(dictionary, this);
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
}
