/*
 * Receives the guild shop item returned by a purchase. ServerResponseParseHelper fills it while
 * ParseResponse advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchaseGuildShopItemResponse : ServerWebResponse
{
	public SvGuildShopItem	result;


	public GamePurchaseGuildShopItemResponse()
	{
		// result is allocated here, so it is non-null even if parsing fails partway and
		// SetException is called.
		result = new SvGuildShopItem();

		__type = "GamePurchaseGuildShopItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GamePurchaseGuildShopItemResponse(dictionary, this);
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
