/*
 * Holds a decoration point shop lineup reply: shop and premium item arrays, a refresh time and a
 * renewal flag. ServerResponseParseHelper fills all of them during ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserDecorationPointShopLineupResponse : ServerWebResponse
{
	public SvUserPubShopItem[]	shop_items;
	public SvUserPremiumItemData[]	premium_items;
	/// <summary>
	/// refresh_unix_time is a long Unix timestamp that remains 0 if parsing does not set it.
	/// </summary>
	public long	refresh_unix_time;
	public int	is_renewed;


	public GameGetUserDecorationPointShopLineupResponse()
	{
		shop_items = null;
		premium_items = null;
		refresh_unix_time = 0;
		is_renewed = 0;

		__type = "GameGetUserDecorationPointShopLineup";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetUserDecorationPointShopLineupResponse(dictionary, this);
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
