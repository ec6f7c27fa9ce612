/*
 * Receives the premium item data returned by a premium item purchase. The parse helper fills it
 * through ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchasePremiumItemResponse : ServerWebResponse
{
	public SvUserPremiumItemData	result;


	public GamePurchasePremiumItemResponse()
	{
		// result exists from construction, so readers get an object with default contents if
		// parsing stops early.
		result = new SvUserPremiumItemData();

		__type = "GamePurchasePremiumItem";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GamePurchasePremiumItemResponse(dictionary, this);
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
