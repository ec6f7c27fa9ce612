/*
 * Unit tests for three small parts: a hero category tab, the lookup of animation event frames, and
 * the split of quests by area. Tab builds a tab by hand. It adds the toggle, button and listener,
 * and sets the private m_btn and m_uilabel fields through Host.Assets.Serialize.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SmallPartsTests
	{
		static HeroCategoryButton Tab(GameObject parent, int group)
		{
			GameObject go = new GameObject("tab");
			go.transform.parent = parent.transform;
			HeroCategoryButton tab = go.AddComponent<HeroCategoryButton>();
			UIToggle toggle = Host.Assets.Child<UIToggle>(go, "btn");
			// Tabs that share a toggle group turn each other off until SetSelectMultiple is called
			// on them.
			toggle.group = group;
			toggle.gameObject.AddComponent<UIButton>();
			toggle.gameObject.AddComponent<UIEventListener>();
			Host.Assets.Serialize(tab, "m_btn", toggle.gameObject);
			Host.Assets.Serialize(tab, "m_uilabel", go.AddComponent<UILabel>());
			return tab;
		}

		[Fact]
		public void CategoryTabIsNamedAndCallsBackWithItsCategory()
		{
			Engine.Reset();
			GameObject bar = new GameObject("bar");
			HeroCategoryButton tab = Tab(bar, 4), other = Tab(bar, 4);
			(int, int) clicked = (0, 0);
			tab.Initialize(3, (category, index) => clicked = (category, index));
			other.Initialize(12, (category, index) => { });
			// Names pad the category to two digits, so 3 becomes 03category_tab.
			Assert.Equal(("03category_tab", "12category_tab"), (tab.name, other.name));

			tab.transform.FindChild("btn").SendMessage("OnClick");
			// The callback receives the category and -1 as the index.
			Assert.Equal((3, -1), clicked);
			Assert.True(tab.ToggleValue);

			// The label text follows the sort object for the same category 3: SHIP gives Firepower
			// and HERO gives Attack.
			tab.SetText(SortObject.SHIP);
			Assert.Equal("Firepower", tab.GetComponent<UILabel>().text);
			tab.SetText(SortObject.HERO);
			Assert.Equal("Attack", tab.GetComponent<UILabel>().text);

			other.ToggleValue = true;
			Assert.False(tab.ToggleValue);
			tab.SetSelectMultiple();
			other.SetSelectMultiple();
			tab.Button_Active(true);
			Assert.True(other.ToggleValue && tab.ToggleValue);
			// A disabled tab takes no click; enabled again, it does.
			clicked = (0, 0);
			tab.Button_Enable(false);
			tab.transform.FindChild("btn").SendMessage("OnClick");
			Assert.Equal((0, 0), clicked);
			tab.Button_Enable(true);
			tab.transform.FindChild("btn").SendMessage("OnClick");
			Assert.Equal((3, -1), clicked);
		}

		[Fact]
		public void AnimationEventLookupsFindTheFirstMatchingTag()
		{
			Engine.Reset();
			AnimationEventContainer container = new GameObject("anim").AddComponent<AnimationEventContainer>();
			// The second and third entries both match. Each lookup returns the time of the first
			// match, which is 20.
			container.m_tag = new List<AnimationEventParameter>
			{
				new AnimationEventParameter { intParameter = 1, stringParameter = "swing", floatParameter = 0.5f },
				new AnimationEventParameter { intParameter = 2, stringParameter = "hit", floatParameter = 1.5f },
				new AnimationEventParameter { intParameter = 2, stringParameter = "hit", floatParameter = 1.5f },
			};
			container.m_time = new List<float> { 10f, 20f, 30f };
			Assert.Equal(20f, container.GetEventFrame_String("hit"));
			Assert.Equal(20f, container.GetEventFrame_Int(2));
			Assert.Equal(10f, container.GetEventFrame_Float(0.5f));
			// A lookup with no match returns 0.
			Assert.Equal(0f, container.GetEventFrame_String("miss"));
			Assert.Equal(0f, container.GetEventFrame_Int(9));
			Assert.Equal(0f, container.GetEventFrame_Float(2.5f));
		}

		[Fact]
		public void QuestsPerAreaKeepStoryQuestsApart()
		{
			QuestListPerArea area = new QuestListPerArea(1000001);
			foreach (QUEST_TYPE type in new[] { QUEST_TYPE.STORY, QUEST_TYPE.NORMAL, QUEST_TYPE.STORY, QUEST_TYPE.NORMAL })
			{
				area.AddQuest(new SvQuestData { type = (int)type });
			}
			// Story quests are counted in both lists: four quests in all, two of them story.
			Assert.Equal((4, 2), (area.m_quests.Count, area.m_story_quests.Count));
			// Area 1000001 is hard mode and area 1000000 is not.
			Assert.True(area.IsHardModeArea);
			Assert.False(new QuestListPerArea(1000000).IsHardModeArea);
		}
	}
}
