/*
 * Represents the empty reply to buying a GA shop item, where only __type is set. Parsing runs
 * through the helper enumerator, with exceptions captured by SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchaseGaShopItemResponse : ServerWebResponse
{
	public GamePurchaseGaShopItemResponse()
	{
		__type = "GamePurchaseGaShopItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GamePurchaseGaShopItemResponse(dictionary, this);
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
