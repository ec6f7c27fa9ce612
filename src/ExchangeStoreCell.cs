using System;
using UnityEngine;

/// <summary>
/// One entry of the exchange store's list: the item it gives, its stock and its prices. Its
/// button calls on_click.
/// </summary>
public class ExchangeStoreCell : MonoBehaviour
{
	[SerializeField] UILabel m_item;
	[SerializeField] UILabel m_stock;
	[SerializeField] UILabel m_price;
	[SerializeField] UIButton m_button;

	/// <summary>
	/// An entry is listed unless it is sold out for good (no restock coming).
	/// </summary>
	public static bool IsActive(SvUserExchangeShopLineup lineup)
	{
		return !ExchangeStoreUtil.OutOfStock(lineup);
	}

	public void Setup(SvUserExchangeShopLineup lineup, Action on_click)
	{
		EventDelegate.Set(m_button.onClick, () => on_click());
		Refresh(lineup);
	}

	public void Refresh(SvUserExchangeShopLineup lineup)
	{
		m_item.text = lineup.item_type + "/" + lineup.item_id + " x" + lineup.item_num;
		m_stock.text = lineup.stock_max > 0 ? lineup.stock_num + "/" + lineup.stock_max : string.Empty;
		string price = string.Empty;
		foreach (SvExchangeConsumePoints point in lineup.consume_points)
		{
			price += (price.Length > 0 ? " " : string.Empty) + point.point_type + "/" + point.point_id + " x" + point.price;
		}
		m_price.text = price;
	}

	public void Dispose()
	{
		m_button.onClick.Clear();
	}
}
