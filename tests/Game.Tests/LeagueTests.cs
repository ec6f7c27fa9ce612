/*
 * Tests the league result flow shown after login, and the league ranking window. SetUpPlayer
 * places the player in league 3 at rank 5 with the PvP switches and tutorial bit set, and answers
 * the term request. AnswerResult answers the result request with a move from league 3 to a chosen
 * league. Check_PvP starts a chain of dialogs (result or promotion, present box, new-term notice)
 * that ends in the ranking window, and IsDone turns true only once that window is closed. Other
 * tests open the window directly to check its term bar, league tabs and battle button.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class LeagueTests
	{
		static Transform Dialogs { get { return UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG); } }

		static DialogBase Dialog { get { return Host.Scenes.OpenDialog(); } }

		static string Text(Component window, string child) { return window.transform.FindChild(child).GetComponent<UILabel>().text; }

		/// <summary>
		/// Check_PvP reads check_result. With 1 a result is waiting; with 0 it returns false
		/// without sending any request.
		/// </summary>
		static void SetUpPlayer(TestServer s, int check_result)
		{
			TutorialManager.IsIntroDone = true;
			TutorialManager.IngameTutorial = 1L << (int)TutorialIngameDef.MAP_PvP;
			GameFunction.SetGameFunctionData(new SvGameFunctionData { enable_pvp = 1, enable_league_pvp = 1 });
			UserDataManager.LeaguePvP = new SvUserLeagueData { league_id = 3, rank = 5, check_result = check_result };
			UserDataManager.LeagueGA = new SvUserLeagueData();
			UserDataManager.Param = new SvUserParam { pvp_cost = 3, pvp_cost_max = 5 };
			s.Answer("game/GetLeagueTerm", "{'terms':[{'term_id':9,'name':'Spring','league_data':{'league_id':3,'rank':5}}],'ranking_players':[{'user_id':77,'name':'Ann','rank':1,'point':900}],'rank_info':'top 10: gold'}");
		}

		static void AnswerResult(TestServer s, int after_league, string items)
		{
			// The before side is always league 3 rank 5. Rewards are a JSON array of items, and
			// the third test shows that a lone category 0 item counts as no reward.
			s.Answer("game/GetLeagueResult", "{'result':{'before':{'league_id':3,'rank':5},'after':{'league_id':" + after_league + ",'rank':0},'reward':{'items':" + items + "},'start':0,'end':86400}}");
		}

		[Fact]
		public void PromotionPlaysItsDirectionThenTheStartDialogOpensTheRewardWindow()
		{
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 1);
				// A move from league 3 to league 2 is treated as a promotion.
				AnswerResult(s, 2, "[]");
				Assert.True(LeagueRankingResult.Check_PvP());
				Assert.True(Engine.RunUntil(() => Dialog != null));
				Assert.Equal("league_type=1", s.Server.Requests[0].Fields);
				// The flag is cleared as soon as the result arrives, which is why the last
				// Check_PvP returns false.
				Assert.Equal(0, UserDataManager.LeaguePvP.check_result);
				Assert.Equal("PvP league: promoted!", Dialog.m_title.text);
				Host.Scenes.Press(Dialog, 0);

				Assert.Equal("A new PvP league term", Dialog.m_title.text);
				Assert.False(LeagueRankingResult.IsDone);
				Host.Scenes.Press(Dialog, 0);
				LeagueRankingWindow window = LeagueRankingWindow.Instance;
				// A window opened from the start dialog shows the new term: it shows the rank_info
				// reward text, but no ranking list and no battle button.
				Assert.True(Engine.RunUntil(() => window.transform.FindChild("started").gameObject.activeSelf));
				Assert.False(window.transform.FindChild("ranking").gameObject.activeSelf);
				Assert.Equal("top 10: gold", Text(window, "reward"));
				Assert.False(window.transform.FindChild("battle").gameObject.activeSelf);

				window.transform.FindChild("close").SendMessage("OnClick");
				Assert.True(Engine.RunUntil(() => LeagueRankingResult.IsDone));
				// Unity's overloaded == reports a destroyed object as null.
				Assert.True(window == null);
				Assert.False(LeagueRankingResult.Check_PvP());
			}
		}

		[Fact]
		public void SameLeagueWithARewardOpensTheEndDialogThenThePresentBox()
		{
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 1);
				// Staying in league 3 with a 50-item reward gives the end dialog naming rank 5,
				// and then the present box. The new-term dialog waits until the box is closed.
				AnswerResult(s, 3, "[{'category':0},{'category':2,'num':50}]");
				Assert.True(LeagueRankingResult.Check_PvP());
				Assert.True(Engine.RunUntil(() => Dialog != null));
				Assert.Equal("The PvP league term has ended. You placed 5. The reward is in your present box.", Dialog.m_context.text);
				Host.Scenes.Press(Dialog, 0);
				PresentBoxWindow box = Dialogs.GetComponentInChildren<PresentBoxWindow>();
				Assert.NotNull(box);
				Assert.Null(Dialog);
				box.Close();
				Assert.Equal("A new PvP league term", Dialog.m_title.text);
			}
			using (TestServer s = new TestServer())
			{
				// With no record of the term before, there is no place to tell: the box opens.
				SetUpPlayer(s, 1);
				s.Answer("game/GetLeagueResult", "{'result':{'after':{'league_id':3},'reward':{'items':[{'category':2,'num':50}]}}}");
				Assert.True(LeagueRankingResult.Check_PvP());
				Assert.True(Engine.RunUntil(() => Dialogs.GetComponentInChildren<PresentBoxWindow>() != null));
				Dialogs.GetComponentInChildren<PresentBoxWindow>().Close();
				Assert.Equal("A new PvP league term", Dialog.m_title.text);
			}
		}

		[Fact]
		public void NoRewardGoesStraightToTheStartDialogAndNoResultSendsNothing()
		{
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 1);
				// An item of category 0 does not count as a reward, so both the end dialog and the
				// present box are skipped.
				AnswerResult(s, 3, "[{'category':0}]");
				Assert.True(LeagueRankingResult.Check_PvP());
				Assert.True(Engine.RunUntil(() => Dialog != null));
				Assert.Equal("A new PvP league term", Dialog.m_title.text);
			}
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 0);
				Assert.False(LeagueRankingResult.Check_PvP());
				Assert.False(LeagueRankingResult.Check_GA());
				// Runs frames for 0.2 s, which gives any stray request time to arrive.
				Engine.RunUntil(() => false, 0.2);
				Assert.Empty(s.Server.Requests);
			}
		}

		[Fact]
		public void ChoosingATermOnTheTermBarShowsItsLeagueAndThePlayersPlace()
		{
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 0);
				// Autumn has no league data, yet it still appears on the term bar.
				s.Answer("game/GetLeagueTerm", "{'terms':[{'name':'Spring','league_data':{'league_id':3,'rank':5}},{'name':'Winter','league_data':{'league_id':2,'rank':1}},{'name':'Autumn'}]}");
				LeagueRankingWindow window = LeagueRankingWindow.Create(League.Type.PVP);
				// The first term is selected when the window opens. The league label pairs the
				// term name with its league, and the player label shows the league and rank.
				Assert.True(Engine.RunUntil(() => Text(window, "league") == "Spring / league 3"));
				PopupList term_bar = window.transform.FindChild("term_bar").GetComponent<PopupList>();
				Assert.Equal(new[] { "Spring", "Winter", "Autumn" }, term_bar.items);

				term_bar.value = "Winter";
				Assert.Equal(("Winter / league 2", "league 2 rank 1"), (Text(window, "league"), Text(window, "player")));
				term_bar.value = "Spring";
				Assert.Equal(("Spring / league 3", "league 3 rank 5"), (Text(window, "league"), Text(window, "player")));
			}
		}

		[Fact]
		public void LeagueTabSwitchesOnlyWhenAllowed()
		{
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 0);
				LeagueRankingWindow pvp = LeagueRankingWindow.Create(League.Type.PVP);
				Assert.True(Engine.RunUntil(() => Text(pvp, "league") == "Spring / league 3"));
				Assert.Equal("1. Ann 900", Text(pvp, "ranking"));
				Assert.Equal("PvP league", Text(pvp, "title"));

				// The grand arena's switches are off: refused, and the PvP tab stays on.
				pvp.transform.FindChild("tabGA").SendMessage("OnClick");
				Assert.Equal("You cannot open the Grand arena league yet.", Dialog.m_context.text);
				Assert.True(pvp.transform.FindChild("tabPvP").GetComponent<UIToggle>().value);
				Host.Scenes.Press(Dialog, 0);

				// With both GA switches and the GA tutorial bit on, aggregation is the block that
				// remains.
				GameFunction.SetGameFunctionData(new SvGameFunctionData { enable_pvp = 1, enable_league_pvp = 1, enable_ga = 1, enable_league_ga = 1 });
				TutorialManager.IngameTutorial = 1L << (int)TutorialIngameDef.SIM_GADefenseSetting;
				UserDataManager.LeagueGA.aggregating = 1;
				pvp.transform.FindChild("tabGA").SendMessage("OnClick");
				Assert.Equal(Localization.Get("DIALOG_KIND_LEAGUE_AGGREGATE_LOCK_CONTEXT"), Dialog.m_context.text);
				Host.Scenes.Press(Dialog, 0);
				Assert.Same(pvp, LeagueRankingWindow.Instance);

				UserDataManager.LeagueGA.aggregating = 0;
				// An allowed switch replaces the window instead of reusing it. A new GA instance
				// becomes Instance, the PvP one is destroyed, and a second term request goes out
				// with league_type=2.
				pvp.transform.FindChild("tabGA").SendMessage("OnClick");
				LeagueRankingWindow ga = LeagueRankingWindow.Instance;
				Assert.NotSame(pvp, ga);
				Assert.Equal("Grand arena league", Text(ga, "title"));
				Assert.True(Engine.RunUntil(() => pvp == null));
				Assert.Same(ga, LeagueRankingWindow.Instance);
				Assert.Equal(new[] { "league_type=1", "league_type=2" }, s.Server.Requests.Select(r => r.Fields));

				// A window opened without league change refuses the switch whatever the switches say.
				LeagueRankingWindow locked = LeagueRankingWindow.Create(League.Type.PVP, new LeagueRankingWindow.StartParam { LeagueChangeButtonEnable = false });
				locked.transform.FindChild("tabGA").SendMessage("OnClick");
				Assert.Equal("You cannot open the Grand arena league yet.", Dialog.m_context.text);
				Assert.Same(locked, LeagueRankingWindow.Instance);
			}
		}

		[Fact]
		public void BattleCostFollowsThePlayerWithinFiveSecondsAndTheButtonReadiesTheBattle()
		{
			using (TestServer s = new TestServer())
			{
				SetUpPlayer(s, 0);
				s.Answer("game/GetPvPOpponent", "{'opponent_data':{},'points':{}}");
				LeagueRankingWindow window = LeagueRankingWindow.Create(League.Type.PVP);
				Assert.Equal("<icon=font_pvp_icon_24>3/5", Text(window, "battle/cost"));

				Engine.RunUntil(() => false, 0.05);
				UserDataManager.Param.pvp_cost = 4;
				float changed = Time.time;
				Assert.True(Engine.RunUntil(() => Text(window, "battle/cost") == "<icon=font_pvp_icon_24>4/5"));
				// The bounds show that the cost label is refreshed on a timer rather than every
				// frame. The new value appears no sooner than 0.1 s and no later than 5 s plus two
				// frames after the change.
				Assert.InRange(Time.time - changed, 0.1f, 5f + 2 * Engine.FRAME_TIME);

				// The PvP battle button fetches an opponent and loads the battle scene, which
				// closes the window.
				window.transform.FindChild("battle").SendMessage("OnClick");
				AssertBattleRuns(BATTLE_ID.PVP);
				Assert.Equal("game/GetPvPOpponent.do", s.Server.Requests.Last().Path);

				s.Answer("game/ReadyGABattleDummy", "{}");
				// The GA switches and tutorial bit are set before the GA window is opened. Its
				// battle button sends ReadyGABattleDummy instead of the PvP opponent request.
				GameFunction.SetGameFunctionData(new SvGameFunctionData { enable_ga = 1, enable_league_ga = 1 });
				TutorialManager.IngameTutorial = 1L << (int)TutorialIngameDef.SIM_GADefenseSetting;
				LeagueRankingWindow.Create(League.Type.GRAND).transform.FindChild("battle").SendMessage("OnClick");
				AssertBattleRuns(BATTLE_ID.GA);
				Assert.Equal("game/ReadyGABattleDummy.do", s.Server.Requests.Last().Path);
			}
		}

		/// <summary>The battle scene loads with the league's battle id and its two players, and its frames run.</summary>
		static void AssertBattleRuns(BATTLE_ID battle_id)
		{
			// The battle scene loads over several frames, so the wait lasts until a BtlMain exists
			// and its start data carries the expected battle id.
			Assert.True(Engine.RunUntil(() => BtlMain.GetBtlMain() != null && BtlMain.GetBtlMain().m_start_data != null && BtlMain.GetBtlMain().m_start_data.battle_id == battle_id));
			BtlMain main = Assert.Single(Object.FindObjectsOfType<BtlMain>());
			Assert.Equal("battle", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
			Assert.Empty(Object.FindObjectsOfType<LeagueRankingWindow>());
			Assert.NotNull(main.GetBtlPlayer(PLAYER_TYPE.PLAYER));
			Assert.NotNull(main.GetBtlPlayer(PLAYER_TYPE.ENEMY));
			// A freshly started battle has no path finders. One frame is then run to show that the
			// scene updates.
			Assert.Equal(0, main.m_path_find_manager.GetPathFinderCount());
			Engine.Frame();
		}
	}
}
