/*
 * Static helpers for the exchange shop. They cover entering the scene on a preset tab, looking up
 * owned amounts, and the stock, time, material and crew-capacity tests used before a purchase,
 * plus a wrapper for the confirm dialog.
 */
using UnityEngine;
using System;

public class ExchangeStoreUtil
{
	public static void ChangeScene(ExchangeStoreUI.Tab tab_id = ExchangeStoreUI.Tab.NOMAL)
	{
		// Stored before the scene change so that the new shop UI opens on this tab.
		ExchangeStoreMain.s_tab = tab_id;

		if (SimMain.GetSimMain() != null)
		{
			SimMain.ChangeSceneFromSim("exchange_store", SceneManager.Type.Object, false, true, false, true, true);
		}
		else
		{
			SceneManager.ChangeScene(SceneUtil.GetSceneChangeParam(Scene.exchange_store));
		}
	}

	public static int GetOwnItemNum(SvExchangeConsumePoints consumePoint)
	{
		// Parameter-type points are read from user parameters; other points come from item data,
		// and a missing entry counts as zero.
		if (CommonUtil.IsParameter(consumePoint.point_type))
		{
			return CommonUtil.GetUserParam(consumePoint.point_type);
		}

		var item_data = UserDataManager.GetItemData(consumePoint.point_type, consumePoint.point_id);
		if(item_data != null)
			return item_data.num;

		return 0;
	}

	public static bool OutOfStock(SvUserExchangeShopLineup lineup)
	{
		// Unlike HasStock, this also requires that no restock time is set.
		return lineup.tm_restock <= 0 && lineup.stock_max > 0 && lineup.stock_num <= 0;
	}

	public static bool WaitForReset(SvUserExchangeShopLineup lineup)
	{
		return lineup.tm_restock > 0 && TimeManager.CurrentTime < lineup.tm_restock;
	}

	public static bool Expired(SvUserExchangeShopLineup lineup)
	{
		return lineup.sell_end > 0 && TimeManager.CurrentTime > lineup.sell_end;
	}

	public static bool HasEnough(SvExchangeConsumePoints consumePoint)
	{
		return GetOwnItemNum(consumePoint) >= consumePoint.price;
	}

	/// <summary>
	/// An empty array counts as enough.
	/// </summary>
	public static bool HasEnoughMaterials(SvExchangeConsumePoints[] consumePoints)
	{
		for (int i = 0; i < consumePoints.Length; i++)
		{
			if (!HasEnough(consumePoints[i]))
			{
				return false;
			}
		}
		return true;
	}

	public static bool HasStock(SvUserExchangeShopLineup lineup)
	{
		// A stock_max of zero or less never runs out; otherwise a stock_num of zero or less means
		// empty.
		return !(lineup.stock_max > 0 && lineup.stock_num <= 0);
	}

	public static bool CanGetNewCrew(SvUserExchangeShopLineup lineup)
	{
		switch(lineup.item_type)
		{
		case 7:
		case 37:
		case 48:
			// E.g. 98 unset crew plus 3 items against a crew_max of 100 gives 101, so the check
			// fails.
			return ((CrewUtil.GetUnsetCrewCount() + lineup.item_num) <= UserDataManager.Param.crew_max);			
		}

		return true;
	}

	public static void OpenConfirmDialog(string title, string text, string confirm, Action<WindowResponse.Reply> closed = null)
	{
		UIDialogData data = new UIDialogData(title, text, DialogBase.Type.Confirm, confirm, string.Empty);
		DialogMessage.Open(data, null, closed);
	}
}
