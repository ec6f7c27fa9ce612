/*
 * Represents the empty reply to buying a decoration point shop item. ParseResponse advances the
 * helper's parse enumerator and passes any thrown exception to SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchaseDecorationPointShopItemResponse : ServerWebResponse
{
	public GamePurchaseDecorationPointShopItemResponse()
	{
		__type = "GamePurchaseDecorationPointShopItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GamePurchaseDecorationPointShopItemResponse(dictionary, this);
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
