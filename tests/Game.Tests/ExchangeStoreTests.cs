/*
 * Exercises the exchange store screen against TestServer. Each test answers the lineup request,
 * seeds the player's materials and crew count, goes from the home scene into the store, and then
 * drives cells and dialogs by sending OnClick to named children. After each step it checks the
 * cell text, the store's requests and the player's material counts. OpenStore must run first,
 * because it writes the answers before Home; Exchange expects a store that has already loaded.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ExchangeStoreTests
	{
		/// <summary>
		/// Read once when the class loads. Restock and sale-end times in the lineups are offsets
		/// from it, such as Now + 600.
		/// </summary>
		static readonly long Now = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();

		/// <summary>
		/// Builds one lineup entry in the single-quoted JSON that TestServer.Answer converts. The
		/// item id is always id * 10, so a cell showing "20/40 x1" is lineup 4. Every entry is paid
		/// in point type 10, the category seeded in OpenStore.
		/// </summary>
		static string Lineup(int id, int item_type, int item_num, int stock_max, int stock_num, long tm_restock, long sell_end, int point_id, int price)
		{
			return "{'lineup_id':" + id + ",'item_type':" + item_type + ",'item_id':" + (id * 10) + ",'item_num':" + item_num + ",'stock_max':" + stock_max + ",'stock_num':" + stock_num
				+ ",'tm_restock':" + tm_restock + ",'sell_end':" + sell_end + ",'consume_points':[{'point_type':10,'point_id':" + point_id + ",'price':" + price + "}]}";
		}

		static ExchangeStoreUI OpenStore(TestServer s, params string[] lineups)
		{
			s.Answer("game/GetUserExchangeShopLineup", "{'exchange_items':[" + string.Join(",", lineups) + "]}");
			// Under category 10, material 1 holds 100 and material 2 holds 5. A lineup that costs
			// more than 5 of point_id 2 therefore fails the material check.
			UserDataManager.Items = new Dictionary<int, Dictionary<int, SvItemData>> { { 10, new Dictionary<int, SvItemData> { { 1, new SvItemData { num = 100 } }, { 2, new SvItemData { num = 5 } } } } };
			UserDataManager.Param = new SvUserParam { crew_max = 10 };
			// Nine crews against a maximum of ten leave room for exactly one more.
			UserDataManager.Crews = Enumerable.Range(0, 9).Select(i => new SvUserCrewData()).ToList();
			Assert.True(Host.Program.Home(10));
			return EnterStore();
		}

		static ExchangeStoreUI EnterStore()
		{
			ExchangeStoreUtil.ChangeScene(ExchangeStoreUI.Tab.NOMAL);
			Assert.True(Engine.RunUntil(() => Object.FindObjectsOfType<ExchangeStoreUI>().Any(ui => ui.IsLoadFinished())));
			return Object.FindObjectsOfType<ExchangeStoreUI>().Single();
		}

		static Transform Cell(ExchangeStoreUI ui, int index) { return ui.transform.FindChild("list").GetChild(index); }

		static string CellText(ExchangeStoreUI ui, int index, string label) { return Cell(ui, index).FindChild(label).GetComponent<UILabel>().text; }

		/// <summary>Taps a cell, then the item window's yes, and waits for what follows.</summary>
		static DialogBase Exchange(ExchangeStoreUI ui, int index)
		{
			// The dialog is awaited because it can open a frame or more later. By the time it
			// opens, the item window must already be hidden.
			Cell(ui, index).FindChild("button").SendMessage("OnClick");
			ItemInfoWindow window = Object.FindObjectsOfType<ItemInfoWindow>().Single();
			window.transform.FindChild("yes").SendMessage("OnClick");
			Assert.True(Engine.RunUntil(() => Host.Scenes.OpenDialog() != null));
			Assert.False(window.gameObject.activeSelf);
			return Host.Scenes.OpenDialog();
		}

		[Fact]
		public void StoreListsActiveItemsHighestLineupFirstAndSwitchesTabs()
		{
			using (TestServer s = new TestServer())
			{
				// Lineup 2 (stock 0 of 5, no restock time) is left out. Lineup 4 is also empty but
				// has a restock ahead, so it stays. The cells run from the highest lineup id down.
				ExchangeStoreUI ui = OpenStore(s, Lineup(1, 20, 1, 10, 3, 0, 0, 1, 30), Lineup(3, 20, 1, 0, 0, 0, 0, 1, 1), Lineup(2, 20, 1, 5, 0, 0, 0, 1, 1), Lineup(4, 20, 1, 5, 0, Now + 3600, 0, 1, 1));
				Assert.Equal(Scene.exchange_store, SceneManager.Current.scene);
				Assert.Equal(3, ui.transform.FindChild("list").childCount);
				Assert.Equal(new[] { "20/40 x1", "20/30 x1", "20/10 x1" }, Enumerable.Range(0, 3).Select(i => CellText(ui, i, "item")));
				Assert.Equal("shop_id=5", s.Server.Requests.Single().Fields);

				// Tapping the tab already shown sends no request; only the switch to tab1 fetches
				// shop 6.
				ui.transform.FindChild("tab0").SendMessage("OnClick");
				ui.transform.FindChild("tab1").SendMessage("OnClick");
				Assert.True(ui.transform.FindChild("tab1").GetComponent<UIToggle>().value);
				Assert.True(Engine.RunUntil(() => ui.IsLoadFinished()));
				Assert.Equal(new[] { "shop_id=5", "shop_id=6" }, s.Server.Requests.Select(r => r.Fields));

				// Closed, the store leaves nothing behind; opened again, there is one store (EnterStore).
				for (int visit = 0; visit < 2; visit++)
				{
					if (visit > 0) { ui = EnterStore(); }
					ui.transform.FindChild("bar_top/close").SendMessage("OnClick");
					Assert.True(Engine.RunUntil(() => SceneManager.IsDone));
					Assert.Equal(Scene.sim, SceneManager.Current.scene);
					Assert.NotNull(SimMain.GetSimMain());
					Assert.Empty(Object.FindObjectsOfType<ExchangeStoreMain>());
					Assert.Empty(Object.FindObjectsOfType<ExchangeStoreUI>());
				}
			}
		}

		[Fact]
		public void ExchangeSubtractsMaterialsAndReplacesTheEntry()
		{
			using (TestServer s = new TestServer())
			{
				ExchangeStoreUI ui = OpenStore(s, Lineup(1, 20, 1, 10, 3, 0, 0, 1, 30));
				// The purchase answer carries the same lineup with its stock lowered to 2. The
				// cell shows the new stock only after the result dialog is closed.
				s.Answer("game/PurchaseExchangeShopItem", "{'result':" + Lineup(1, 20, 1, 10, 2, 0, 0, 1, 30) + "}");
				Assert.Equal("3/10", CellText(ui, 0, "stock"));

				DialogBase result = Exchange(ui, 0);
				Assert.Equal(Localization.Get("EXCHANGE_STORE_DIALOG_RESULT_TITLE"), result.m_title.text);
				// 100 minus the price of 30 leaves 70.
				Assert.Equal(70, UserDataManager.Items[10][1].num);
				Assert.Equal("lineup_id=1", s.Server.Requests.Last().Fields);
				Host.Scenes.Press(result, 0);
				Assert.Equal("2/10", CellText(ui, 0, "stock"));
			}
		}

		[Fact]
		public void EachFailedCheckShowsItsDialogAndSendsNothing()
		{
			using (TestServer s = new TestServer())
			{
				// The cells are ordered 6, 5, 4, 3, 2, so index i meets expected[i]. Lineup 6 is
				// both past its sale end and too dear (50 of material 2, with only 5 held), and
				// material shortage is the one reported. Lineup 4 would add two crews to nine of
				// ten. Lineup 2 has stock but a restock still pending.
				ExchangeStoreUI ui = OpenStore(s,
					Lineup(6, 20, 1, 5, 1, 0, Now - 10, 2, 50),
					Lineup(5, 20, 1, 5, 0, Now + 600, 0, 1, 1),
					Lineup(4, 7, 2, 0, 0, 0, 0, 1, 1),
					Lineup(3, 20, 1, 0, 0, 0, Now - 10, 1, 1),
					Lineup(2, 20, 1, 5, 1, Now + 600, 0, 1, 1));
				string[] expected = { "MAT_SHORTAGE", "STOCK_SHORTAGE", "CREW_OVERFLOW", "EXPIRED", "WAIT_RESET" };
				for (int i = 0; i < expected.Length; i++)
				{
					DialogBase dialog = Exchange(ui, i);
					Assert.Equal(Localization.Get("EXCHANGE_STORE_DIALOG_" + expected[i] + "_TITLE"), dialog.m_title.text);
					Host.Scenes.Press(dialog, 0);
				}
				// The only request is the opening lineup fetch, and no material was spent.
				Assert.Single(s.Server.Requests);
				Assert.Equal(100, UserDataManager.Items[10][1].num);
			}
		}
	}
}
