/*
 * Plays dramas against a TestServer and checks what they leave behind: the login drama fetched on
 * reaching home, the dialog it may offer, scene changes, and the BGM and SE audio objects.
 * LoginDramaAnswers sets the answer for game/GetLoginDrama, marks a pending login drama and opens
 * home. The tests then step the engine until a dialog, a finished drama or a finished scene change
 * appears. Two scripts are also played directly through DramaDataManager, one to its end and one
 * cut short by the skip button.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class DramaTests
	{
		/// <summary>
		/// Audio sources are found by the name of their game object, BgmManager or SeManager; the
		/// result is null if there is none.
		/// </summary>
		static AudioSource Audio(string manager)
		{
			return Object.FindObjectsOfType<AudioSource>().SingleOrDefault(a => a.gameObject.name == manager);
		}

		/// <summary>
		/// Read afresh on each use, since the dialog comes and goes.
		/// </summary>
		static DialogBase Dialog { get { return Host.Scenes.OpenDialog(); } }

		static void LoginDramaAnswers(TestServer s, int action, int action_arg)
		{
			// action and action_arg go into the answer as numbers: the tests use action 1 with a
			// quest id and action 2 with a place number.
			s.Answer("game/GetLoginDrama", "{'drama_name':'login_quest','action':" + action + ",'action_arg':" + action_arg + "}");
			UserDataManager.LoginDrama = 5;
			SceneManager.IsDone = true;
			Host.Scenes.Home();
		}

		[Fact]
		public void LoginDramaPlaysThenOffersTheQuestItHolds()
		{
			using (TestServer s = new TestServer())
			{
				BaseDataManager.GetBaseData().questList[300] = new SvQuestData { quest_id = 300, title_text = "Harbor Raid" };
				UserDataManager.Quests[300] = new SvQuestAllData { quest_id = 300 };
				LoginDramaAnswers(s, 1, 300);
				// Check reports a pending login drama here and none once it has been cleared at
				// the end.
				Assert.True(LoginDrama.Check());

				Assert.True(Engine.RunUntil(() => Object.FindObjectsOfType<Drama.DramaPlayer>().Length == 1));
				Assert.False(DramaDataManager.IsFinished);
				Assert.True(Engine.RunUntil(() => Dialog != null));
				Assert.True(DramaDataManager.IsFinished);
				Assert.Equal("bgm_port", Audio("BgmManager").clip.name);
				Assert.Equal("se_wave", Audio("SeManager").clip.name);
				Assert.Empty(Object.FindObjectsOfType<Drama.DramaPlayer>());
				// The one request sent carries drama id 5, taken from UserDataManager.LoginDrama.
				Assert.Equal("op_drama_id=5", s.Server.Requests.Single().Fields);

				Assert.Equal("Go to the quest \"Harbor Raid\"?", Dialog.m_context.text);
				// Button 0 accepts, and the scene changes to the map with quest 300.
				Host.Scenes.Press(Dialog, 0);
				Assert.True(Engine.RunUntil(() => SceneManager.IsDone));
				Assert.Equal((Scene.map, 300), (SceneManager.Current.scene, SceneManager.Current.quest_id));
				Assert.Equal(0, UserDataManager.LoginDrama);
				Assert.False(LoginDrama.Check());
			}
		}

		[Fact]
		public void LoginDramaOffersASceneChangeOnlyForKnownPlaces()
		{
			using (TestServer s = new TestServer())
			{
				// The place number is no quest id, even where a quest has that id.
				BaseDataManager.GetBaseData().questList[10] = new SvQuestData { quest_id = 10 };
				// Action 2 with argument 10 names the training ground, which opens Scene.compose.
				LoginDramaAnswers(s, 2, 10);
				Assert.True(Engine.RunUntil(() => Dialog != null));
				Assert.Equal("Go to the training ground?", Dialog.m_context.text);
				Host.Scenes.Press(Dialog, 0);
				Assert.True(Engine.RunUntil(() => SceneManager.IsDone && SceneManager.Current != null));
				Assert.Equal(Scene.compose, SceneManager.Current.scene);
				SceneManager.BackScene();
				// Going back must not land on the map with quest 10, the quest that shares the
				// number.
				Assert.NotEqual((Scene.map, 10), (SceneManager.Current.scene, SceneManager.Current.quest_id));
			}
			using (TestServer s = new TestServer())
			{
				// 99 is no known place: the drama finishes and LoginDrama clears, but no dialog
				// appears even after another 0.3 seconds.
				LoginDramaAnswers(s, 2, 99);
				Assert.True(Engine.RunUntil(() => DramaDataManager.IsFinished && UserDataManager.LoginDrama == 0));
				Engine.RunUntil(() => false, 0.3);
				Assert.Null(Dialog);
			}
		}

		[Fact]
		public void LoginDramaWithoutADramaNameStillEndsItsPart()
		{
			using (TestServer s = new TestServer())
			{
				// An empty drama_name plays nothing, yet the action's dialog still comes.
				s.Answer("game/GetLoginDrama", "{'drama_name':'','action':2,'action_arg':10}");
				UserDataManager.LoginDrama = 5;
				Host.Scenes.Home();
				Assert.True(Engine.RunUntil(() => Dialog != null));
				Assert.Equal("Go to the training ground?", Dialog.m_context.text);
			}
			// No answer is set for game/GetLoginDrama here, yet the insertion manager must still
			// report done.
			using (TestServer s = new TestServer())
			{
				UserDataManager.LoginDrama = 5;
				Host.Scenes.Home();
				Assert.True(Engine.RunUntil(() => DialogInsertionManager.Instance.IsDone));
			}
		}

		[Fact]
		public void ScriptWithEveryCommandKindPlaysThrough()
		{
			using (TestServer s = new TestServer())
			{
				Host.Scenes.Home();
				DramaDataManager.Instance.Load("all_kinds", false);
				Drama.DramaPlayer player = Object.FindObjectsOfType<Drama.DramaPlayer>().Single();

				// The explanation waits for the player's taps, one per picture.
				Assert.True(Engine.RunUntil(() => Object.FindObjectsOfType<PictureExplanation>().Length == 1));
				Assert.True(player.transform.FindChild("buttons/skip").gameObject.activeSelf);
				// The skip button is active, but its parent "buttons" is not, so skip stays hidden
				// until its parent is shown.
				Assert.False(player.transform.FindChild("buttons").gameObject.activeSelf);
				Object.FindObjectsOfType<PictureExplanation>()[0].SendMessage("OnClick");
				Engine.Frame();
				// One tap moves past the first picture; after a frame, exactly one
				// PictureExplanation is present again for the second tap.
				Assert.Single(Object.FindObjectsOfType<PictureExplanation>()).SendMessage("OnClick");

				Assert.True(Engine.RunUntil(() => DramaDataManager.IsFinished));
				// At the end the player object is destroyed, and its transform compares equal to
				// null.
				Assert.True(player.transform == null);
				Assert.Equal(Scene.guild, SceneManager.Current.scene);
				Assert.Equal("bgm_a", Audio("BgmManager").clip.name);
				Assert.False(Audio("BgmManager").isPlaying);
				Assert.False(Audio("SeManager").isPlaying);
			}
		}

		[Fact]
		public void SkipRunsTheRestThroughExecuteSkipAndKeepsTheLastBgm()
		{
			using (TestServer s = new TestServer())
			{
				Host.Scenes.Home();
				DramaDataManager.Instance.Load("skip", true);
				Drama.DramaPlayer player = Object.FindObjectsOfType<Drama.DramaPlayer>().Single();
				Engine.Frame();
				Assert.Equal("bgm_a", Audio("BgmManager").clip.name);
				// Skipping runs the remaining commands: the BGM moves from bgm_a to bgm_c and
				// keeps playing, and no SE source is ever created.
				player.transform.FindChild("buttons/skip").gameObject.SendMessage("OnClick");

				Assert.True(Engine.RunUntil(() => DramaDataManager.IsFinished));
				Assert.Equal("bgm_c", Audio("BgmManager").clip.name);
				Assert.True(Audio("BgmManager").isPlaying);
				Assert.Null(Audio("SeManager"));
			}
			using (TestServer s = new TestServer())
			{
				// A stop skipped after a start leaves the music stopped.
				Host.Scenes.Home();
				DramaDataManager.Instance.Load("skip_stop", true);
				Engine.Frame();
				Object.FindObjectsOfType<Drama.DramaPlayer>().Single().transform.FindChild("buttons/skip").gameObject.SendMessage("OnClick");
				Assert.True(Engine.RunUntil(() => DramaDataManager.IsFinished));
				Assert.False(Audio("BgmManager").isPlaying);
			}
		}
	}
}
