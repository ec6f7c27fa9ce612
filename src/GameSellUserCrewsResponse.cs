/*
 * Response tagged "GameSellUserCrews" carrying an int total_price, written by the shared parse
 * helper as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSellUserCrewsResponse : ServerWebResponse
{
	public GameSellUserCrewsResponse()
	{
		// Starts at 0 and keeps that value until the parser assigns one.
		this.total_price = 0;
		this.__type = "GameSellUserCrews";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameSellUserCrewsResponse(dictionary, this);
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

	public int total_price;
}
