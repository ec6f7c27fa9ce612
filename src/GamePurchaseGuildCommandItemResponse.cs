/*
 * Receives the guild shop command returned by a guild command item purchase.
 * ServerResponseParseHelper fills it during ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchaseGuildCommandItemResponse : ServerWebResponse
{
	public SvGuildShopCommand	result;


	public GamePurchaseGuildCommandItemResponse()
	{
		// result is created up front, so it is non-null before and after parsing unless it is
		// replaced.
		result = new SvGuildShopCommand();

		__type = "GamePurchaseGuildCommandItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GamePurchaseGuildCommandItemResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!en.MoveNext())
					break;
			}
			catch (Exception e)
			{
				SetException(e);
				break;
			}

			yield return en;
		}
	}
}
