/*
 * Shows a tabbed exchange shop. InitUI builds the top bar and item window, wires the tab buttons
 * and loads the tab stored in ExchangeStoreMain.s_tab. Load asks the server for that tab's lineup,
 * and Setup keeps the active entries, sorted, in m_lineups. The dynamic list draws its cells from
 * that array through the scroll and refresh callbacks. A YES reply in the item window runs
 * CanExchange, sends the purchase, patches m_lineups and the local item counts, and refreshes the
 * list once the result dialog closes.
 */
using UnityEngine;
using System;

public class ExchangeStoreUI : MonoBehaviour
{
	/// <summary>
	/// Added to the tab index to form the lineup request id, so NOMAL asks for 5, LEAGUE for 6 and
	/// EVENT for 7.
	/// </summary>
	const int TAB_OFFSET = 5;

	public enum Tab
	{
		NOMAL,
		LEAGUE,
		EVENT,	
	}

	[SerializeField] private UIDynamicContent m_list = null;

	[SerializeField] private UIScrollView m_scroll_view = null;
	[SerializeField] private UIScrollBar m_scroll_bar = null;
	
	/// <summary>
	/// Indexed by the Tab value in InitUI, so it needs an entry for each of the three tabs;
	/// TabSelect matches the toggles to tabs the same way.
	/// </summary>
	[SerializeField] private UIButton[] m_tab_buttons = null;
	[SerializeField] private UIToggle[] m_tab_toggles = null;

	private Tab m_current_tab;
	private ConnectBase m_Connector = new ConnectBase();
	private FullWindow bar_top;
	private ItemInfoWindow m_item_window = null;
	/// <summary>
	/// False while a lineup request is pending or after one failed; only a successful response sets
	/// it back to true.
	/// </summary>
	private bool m_loaded = false;
	// record
	private SvUserExchangeShopLineup[] m_lineups = null;

	private void Awake()
	{
		StaticManager.Push(this.gameObject);
	}

	private void OnDestroy()
	{
		//各コルーチンを止める
		this.StopAllCoroutines();
		StaticManager.Pop(this.gameObject);
	}

	public bool IsLoadFinished()
	{
		return m_loaded;
	}

	public void InitUI()
	{
		m_item_window = ItemInfoWindow.Create(null, false, true, "Assets/Resources/Prefabs/Interfaces/ExchangeStore/item_info_window_exchange_store.prefab");

		var go = UIManager.Create("Assets/Resources/Prefabs/Interfaces/Common/common_full_window.prefab", transform, "bar_top");
		bar_top = go.GetComponent<FullWindow>();
		bar_top.BgVisible = false;
		bar_top.CloseButtonDelegate = this.OnClick_BackScene;

		m_list.Initialize(0, ScrollInEvent, ScrollOutEvent, argRefreshMethod: RefreshEvent);

		foreach (Tab tab in Enum.GetValues(typeof(Tab)))
		{
			// Copied so each click handler captures its own tab value.
			var t = tab;
			EventDelegate.Set(m_tab_buttons[(int)tab].onClick, () => { this.OnClick_Tab(t); });
		}
		// The toggles are set first so that the highlighted tab matches the lineup ChangeTab then
		// requests.
		TabSelect(ExchangeStoreMain.s_tab);

		ChangeTab(ExchangeStoreMain.s_tab);
	}

	private void Setup(GameGetUserExchangeShopLineupResponse response)
	{
		// Inactive entries are dropped, then the rest are sorted by descending lineup id, e.g. ids
		// 3, 10, 7 become 10, 7, 3.
		m_lineups = Array.FindAll(response.exchange_items, item => ExchangeStoreCell.IsActive(item));
		
		// order
		Array.Sort(m_lineups, (a, b) => (b.lineup_id - a.lineup_id));

		m_list.Reset(m_lineups.Length, 0, true);
		m_list.RefreshItem();
	}

	private void ChangeTab(Tab tab)
	{
		m_current_tab = tab;
		Load(tab);
	}

	private Tab GetCurrentTab()
	{
		return m_current_tab;
	}

	private void TabSelect(Tab tab)
	{
		for (int i = 0; i < m_tab_toggles.Length; i++)
		{
			m_tab_toggles[i].value = (i == (int)tab);
		}
	}

	private void Refresh()
	{
		m_list.RefreshItem();
	}
	#region request func

	public void Load(Tab tab)
	{
		// Cleared before the request so IsLoadFinished reports false until this tab's lineup has
		// been applied.
		m_loaded = false;
		m_Connector.Request(
			GameGetUserExchangeShopLineupRequest.Create((int)tab + TAB_OFFSET),
		(bool success, ServerWebResponse response) =>
		{
			if (success)
			{
				GameGetUserExchangeShopLineupResponse res = response as GameGetUserExchangeShopLineupResponse;
				Setup(res);
				m_loaded = true;
			}
		}, false);
	}

	private void Exchange(SvUserExchangeShopLineup data)
	{
		// On a failed check CanExchange has already opened its own dialog, so only the item window
		// is closed here.
		if (!CanExchange(data))
		{
			// Close
			m_item_window.Close();
			return;
		}
		m_Connector.Request(
			GamePurchaseExchangeShopItemRequest.Create(data.lineup_id),
		(bool success, ServerWebResponse response) =>
		{
			if (success)
			{
				GamePurchaseExchangeShopItemResponse res = response as GamePurchaseExchangeShopItemResponse;
				// Every entry with the purchased lineup id is replaced by the server's updated
				// record, so later redraws show the stock and reset times from the response.
				for (int i = 0; i < m_lineups.Length; i++)
				{
					if (m_lineups[i].lineup_id == res.result.lineup_id)
					{
						m_lineups[i] = res.result;
					}
				}

				// The amounts come from the lineup as it was before the purchase.
				SubMaterial(data.consume_points);

				// Close
				m_item_window.Close();

				ShowResultDialog();
			}
		}, false);
	}

	/// <summary>
	/// Subtracts each price from the locally cached item count; this method does not adjust
	/// parameter-type points.
	/// </summary>
	private void SubMaterial(SvExchangeConsumePoints[] points)
	{
		for (int i = 0; i < points.Length; i++)
		{
			if (!CommonUtil.IsParameter(points[i].point_type))
			{
				UserDataManager.Items[points[i].point_type][points[i].point_id].num -= points[i].price;
			}
		}
	}

	#endregion

	#region UIEvent

	private void OnClick_BackScene(GameObject go)
	{
		SceneManager.BackScene();
	}

	private void OnClick_Tab(Tab type)
	{
		// Clicking the tab that is already active does not reload it.
		if (GetCurrentTab() == type)
		{
			return;
		}

		ChangeTab(type);
	}

	private void OnClick_Exchange(SvUserExchangeShopLineup lineup)
	{
		m_item_window.SetItem(lineup.item_type, lineup.item_id, lineup.item_num);
		// Replaced on each open, so a YES reply exchanges the lineup that was clicked last.
		m_item_window.eventWindowResponse = (_reply, _window) =>
		{
			if (_reply == WindowResponse.Reply.YES)
			{
				Exchange(lineup);
			}
		};

		m_item_window.Open();
	}

	/// <summary>
	/// The checks run in a fixed order, and only the first failing one shows its dialog: materials,
	/// stock, crew capacity, sale end, then restock wait.
	/// </summary>
	private bool CanExchange(SvUserExchangeShopLineup lineup)
	{
		// 素材が足りない
		if(!ExchangeStoreUtil.HasEnoughMaterials(lineup.consume_points))
		{
			ExchangeStoreUtil.OpenConfirmDialog(Localization.Get("EXCHANGE_STORE_DIALOG_MAT_SHORTAGE_TITLE"), Localization.Get("EXCHANGE_STORE_DIALOG_MAT_SHORTAGE_TXT"), Localization.Get("EXCHANGE_STORE_DIALOG_CONFIRM_BUTTON"), null);
			return false;
		}
		// 在庫がない
		else if (!ExchangeStoreUtil.HasStock(lineup))
		{
			ExchangeStoreUtil.OpenConfirmDialog(Localization.Get("EXCHANGE_STORE_DIALOG_STOCK_SHORTAGE_TITLE"), Localization.Get("EXCHANGE_STORE_DIALOG_STOCK_SHORTAGE_TXT"), Localization.Get("EXCHANGE_STORE_DIALOG_CONFIRM_BUTTON"), null);
			return false;
		}
		// 提督が持ってるクルーがいっぱい
		else if (!ExchangeStoreUtil.CanGetNewCrew(lineup))
		{
			ExchangeStoreUtil.OpenConfirmDialog(Localization.Get("EXCHANGE_STORE_DIALOG_CREW_OVERFLOW_TITLE"), Localization.Get("EXCHANGE_STORE_DIALOG_CREW_OVERFLOW_TXT"), Localization.Get("EXCHANGE_STORE_DIALOG_CONFIRM_BUTTON"), null);
			return false;
		}
		else if (ExchangeStoreUtil.Expired(lineup))
		{
			ExchangeStoreUtil.OpenConfirmDialog(Localization.Get("EXCHANGE_STORE_DIALOG_EXPIRED_TITLE"), Localization.Get("EXCHANGE_STORE_DIALOG_EXPIRED_TXT"), Localization.Get("EXCHANGE_STORE_DIALOG_CONFIRM_BUTTON"), null);
			return false;
		}
		else if (ExchangeStoreUtil.WaitForReset(lineup))
		{
			ExchangeStoreUtil.OpenConfirmDialog(Localization.Get("EXCHANGE_STORE_DIALOG_WAIT_RESET_TITLE"), Localization.Get("EXCHANGE_STORE_DIALOG_WAIT_RESET_TXT"), Localization.Get("EXCHANGE_STORE_DIALOG_CONFIRM_BUTTON"), null);
			return false;
		}

		return true;
	}

	private void ShowResultDialog()
	{
		UIDialogData data = new UIDialogData(Localization.Get("EXCHANGE_STORE_DIALOG_RESULT_TITLE"), Localization.Get("EXCHANGE_STORE_DIALOG_RESULT_TXT"), DialogBase.Type.Confirm, Localization.Get("EXCHANGE_STORE_DIALOG_CONFIRM_BUTTON"), string.Empty);
		// The list is redrawn only after the player closes the result dialog, using the records
		// patched in Exchange.
		DialogMessage.Open(data,
			() =>
			{
				// Refresh
				Refresh();
			});
	}
		
	#endregion
	
	#region UIDynamicContentEventメソッド

	private void ScrollInEvent(int index, Transform go)
	{
		var cell = go.GetComponent<ExchangeStoreCell>();
		// The click handler reads m_lineups when it is clicked, so after an exchange it sees the
		// replacement record.
		cell.Setup(m_lineups[index], () => { OnClick_Exchange(m_lineups[index]); });
	}

	private void ScrollOutEvent(int index, Transform go)
	{
		var cell = go.GetComponent<ExchangeStoreCell>();
		cell.Dispose();
	}

	private void RefreshEvent(int index, Transform go)
	{
		var cell = go.GetComponent<ExchangeStoreCell>();
		cell.Refresh(m_lineups[index]);
	}
	#endregion
}
