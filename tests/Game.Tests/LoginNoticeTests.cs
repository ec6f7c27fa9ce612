/*
 * Tests the notices queued after login: rental hero notices, the guild chain ranking reward
 * dialog, and the insertion chain that shows them in order from the home scene. xUnit builds a new
 * instance for each test, so the constructor runs before every test. It sets up two known heroes,
 * a finished intro, the guild switch on and no pending guild reward. Dialogs are read by child
 * index under the dialog anchor.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class LoginNoticeTests
	{
		static Transform Dialogs { get { return UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG); } }

		static DialogBase DialogAt(int index) { return Dialogs.GetChild(index).GetComponent<DialogBase>(); }

		public LoginNoticeTests()
		{
			Engine.Reset();
			BaseData data = new BaseData();
			data.heroList[101] = new SvHeroData { hero_id = 101, name = "Ria", unit_type = 1, color = 3 };
			data.heroList[102] = new SvHeroData { hero_id = 102, name = "Bram", unit_type = 2, color = 2 };
			BaseDataManager.SetBaseData(data);
			TutorialManager.IsIntroDone = true;
			GameFunction.SetGameFunctionData(new SvGameFunctionData { enable_guild = 1 });
			Guild.ClearGuildChainRewardData();
		}

		static SvUserRentalInfo Notice(int hero_id, string title)
		{
			// job_level is 1 only for hero 102, which switches its icons to the _jc_ variants seen
			// in the Bram notice. The {0} in the context is filled with the hero's unit icon, name
			// and rarity.
			return new SvUserRentalInfo { hero_id = hero_id, title = title, context = "Rent {0}!", rarity = 5, job_level = hero_id == 102 ? 1 : 0 };
		}

		static void SetGuildChainRanking(int rank, params SvItemData[] items)
		{
			Guild.GuildChainRewardData = new GameGuildChainGetRewardInfoResponse { rank = rank, reward = new SvRankingReward { items = items } };
		}

		[Fact]
		public void RentalNoticesShowInTurnWithoutRepeatsOrUnknownHeroes()
		{
			SvUserRentalInfo ria = Notice(101, "Ria for rent");
			// Across the two stacks, the duplicate Ria entries and unknown hero 999 are dropped.
			// That leaves Ria, then Bram, shown one dialog at a time.
			RentalInfo.Stack(new[] { ria, Notice(999, "Unknown"), ria });
			RentalInfo.Stack(new[] { Notice(102, "Bram for rent"), ria });
			RentalInfo.Check();

			Assert.Equal(1, Dialogs.childCount);
			Assert.Equal("Ria for rent", DialogAt(0).m_title.text);
			// Ria is unit type 1, color 3, rarity 5, which gives font_unit_1_red_24, then the
			// name, then the rarity icon and 5.
			Assert.Equal("Rent <icon=font_unit_1_red_24> Ria <icon=font_rarity_icon_24>5!", DialogAt(0).m_context.text);
			Assert.False(RentalInfo.IsDone());
			Host.Scenes.Press(DialogAt(0), 0);

			Assert.Equal("Rent <icon=font_unit_2_blue_jc_24> Bram <icon=font_rarity_icon_jc_24>5!", DialogAt(0).m_context.text);
			Assert.False(RentalInfo.IsDone());
			Host.Scenes.Press(DialogAt(0), 0);

			Assert.Equal(0, Dialogs.childCount);
			Assert.True(RentalInfo.IsDone());
			Assert.False(RentalInfo.HasInfo());
		}

		[Fact]
		public void GuildChainRewardDialogDependsOnRankAndRewards()
		{
			SetGuildChainRanking(3, new SvItemData { category = 1, num = 100 });
			Assert.True(GuildChainRankingRewardInfo.Check());
			// Check finishes at once and clears the reward data, while the dialog stays open.
			Assert.True(GuildChainRankingRewardInfo.IsDone);
			Assert.Null(Guild.GuildChainRewardData);
			Assert.Contains("placed 3. The reward", DialogAt(0).m_context.text);
			Host.Scenes.Press(DialogAt(0), 0);
			Assert.NotNull(Dialogs.GetComponentInChildren<PresentBoxWindow>());
			Object.Destroy(Dialogs.GetComponentInChildren<PresentBoxWindow>().gameObject);

			// With a rank but no items, the button shows the non-reward label, and pressing it
			// opens no present box.
			SetGuildChainRanking(3);
			Assert.True(GuildChainRankingRewardInfo.Check());
			Assert.Equal(Localization.Get("RANKING_GUILD_CHAIN_END_DIALOG_BUTTON_NON_REWARD"), DialogAt(0).m_buttons[0].GetComponent<UILabel>().text);
			Host.Scenes.Press(DialogAt(0), 0);
			Assert.Null(Dialogs.GetComponentInChildren<PresentBoxWindow>());

			// At rank 0 no dialog opens even with an item, yet IsDone still turns true.
			SetGuildChainRanking(0, new SvItemData());
			Assert.False(GuildChainRankingRewardInfo.Check());
			Assert.True(GuildChainRankingRewardInfo.IsDone);
			Assert.Equal(0, Dialogs.childCount);
		}

		[Fact]
		public void GuildChainWaitsForTheIntroAndTheGuildSwitch()
		{
			// Each condition blocks the check on its own, and a blocked check keeps the reward
			// data.
			SetGuildChainRanking(3, new SvItemData());
			TutorialManager.IsIntroDone = false;
			Assert.False(GuildChainRankingRewardInfo.Check());
			TutorialManager.IsIntroDone = true;
			GameFunction.SetGameFunctionData(new SvGameFunctionData());
			Assert.False(GuildChainRankingRewardInfo.Check());
			Assert.Equal(0, Dialogs.childCount);
			Assert.NotNull(Guild.GuildChainRewardData);
		}

		[Fact]
		public void InsertionChainRunsTheChecksInOrderUntilStopped()
		{
			// The same home-scene chain runs twice: once left to run, and once stopped while the
			// league dialog is open.
			foreach (bool stop in new[] { false, true })
			{
				using (TestServer s = new TestServer())
				{
					TutorialManager.IngameTutorial = 1L << (int)TutorialIngameDef.MAP_PvP;
					GameFunction.SetGameFunctionData(new SvGameFunctionData { enable_guild = 1, enable_pvp = 1, enable_league_pvp = 1 });
					UserDataManager.LeaguePvP = new SvUserLeagueData { league_id = 3, check_result = 1 };
					// The league is the same before and after and there is no reward, so the chain
					// opens straight on the new-term dialog and then the ranking window.
					s.Answer("game/GetLeagueResult", "{'result':{'before':{'league_id':3},'after':{'league_id':3},'start':0,'end':0}}");
					s.Answer("game/GetLeagueTerm", "{}");
					SetGuildChainRanking(2);
					RentalInfo.Stack(new[] { Notice(101, "Ria for rent") });
					Host.Scenes.Home();

					// The league result comes first, and the chain waits on it.
					Assert.True(Engine.RunUntil(() => Dialogs.childCount > 0));
					// Another 0.1 s of frames shows that the later notices stay closed while the
					// league dialog is up.
					Engine.RunUntil(() => false, 0.1);
					Assert.Equal(1, Dialogs.childCount);
					Assert.Equal("A new PvP league term", DialogAt(0).m_title.text);
					if (stop)
					{
						DialogInsertionManager.Instance.StopInsertion();
					}
					Host.Scenes.Press(DialogAt(0), 0);
					LeagueRankingWindow.Instance.transform.FindChild("close").SendMessage("OnClick");
					Assert.True(Engine.RunUntil(() => LeagueRankingWindow.Instance == null));
					Engine.Frame();

					if (stop)
					{
						// Once stopped, the chain opens nothing more and the rental notice stays
						// queued, so the test shows and closes it by hand.
						Assert.Equal(0, Dialogs.childCount);
						Assert.True(RentalInfo.HasInfo());
						RentalInfo.Check();
						Host.Scenes.Press(DialogAt(0), 0);
						continue;
					}
					// Left to run, the chain opens the guild reward and rental notices together.
					// The rental notice is at index 1 and is pressed first.
					Assert.Equal(2, Dialogs.childCount);
					Assert.Equal(Localization.Get("RANKING_GUILD_CHAIN_END_DIALOG_TITLE"), DialogAt(0).m_title.text);
					Assert.Equal("Ria for rent", DialogAt(1).m_title.text);
					Host.Scenes.Press(DialogAt(1), 0);
					Host.Scenes.Press(DialogAt(0), 0);
					Assert.True(RentalInfo.IsDone());
				}
			}
		}
	}
}
