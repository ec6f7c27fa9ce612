/*
 * Has the same shape as the decoration point shop lineup reply, holding GA shop items, premium
 * items, a refresh time and a renewal flag. Parsing goes through the helper enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserGaShopLineupResponse : ServerWebResponse
{
	public SvUserPubShopItem[]	shop_items;
	public SvUserPremiumItemData[]	premium_items;
	public long	refresh_unix_time;
	/// <summary>
	/// is_renewed is an int flag, not a bool, and starts at 0.
	/// </summary>
	public int	is_renewed;


	public GameGetUserGaShopLineupResponse()
	{
		shop_items = null;
		premium_items = null;
		refresh_unix_time = 0;
		is_renewed = 0;

		__type = "GameGetUserGaShopLineup";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetUserGaShopLineupResponse(dictionary, this);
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
