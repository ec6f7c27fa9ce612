/*
 * Response tagged "GameBuildUserShipObj" whose single value, a long user_ship_obj_id, is written
 * by the shared parse helper as ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameBuildUserShipObjResponse : ServerWebResponse
{
	public GameBuildUserShipObjResponse()
	{
		// Starts at 0 and keeps that value until the parser assigns one.
		this.user_ship_obj_id = 0L;
		this.__type = "GameBuildUserShipObj";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameBuildUserShipObjResponse(dictionary, this);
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

	public long user_ship_obj_id;
}
