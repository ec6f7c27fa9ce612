/*
 * Exercises the battle scene as a whole. Each test resets the engine, fills the host's assets,
 * sets the static BtlStart.s_start_data, loads the battle scene and runs one frame so that BtlMain
 * and its managers exist, then reads their state. The shared quest setup puts two player ships
 * against three enemy ships plus one SP treasure ship; ship 901 carries a fort height level, and
 * quest 300 carries stage effect 800. Tests then check path finder limits, projectile loading and
 * pooling, item drops on death, skill range markers, the gauge and the fleet's life points.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BattleTests
	{
		/// <summary>
		/// Only the id and drop flag of the full ship data are set; is_drop 1 marks a ship whose
		/// death the item tests count.
		/// </summary>
		static BtlStartShipData ShipData(int ship_id, int is_drop, int hp)
		{
			return new BtlStartShipData { ship_all_data = new SvShipAllData { ship_id = ship_id, is_drop = is_drop }, hp = hp };
		}

		/// <summary>A quest battle: two ships against three (one a fort) and an SP treasure ship.</summary>
		static BtlMain StartQuestBattle()
		{
			Engine.Reset();
			Host.Assets.Fill();
			// Ship 901's fort_height_lv gives this battle its fort; the PvP test below has none
			// and gets smaller path limits.
			BaseDataManager.GetBaseData().shipList[901] = new SvShipData { ship_id = 901, fort_height_lv = 2 };
			// LastQuestID selects quest 300, whose effect_type 800 brings stage effect 800 into
			// the battle.
			BaseDataManager.GetBaseData().questList[300] = new SvQuestData { quest_id = 300, effect_type = 800 };
			UserDataManager.LastQuestID = 300;
			// Only the first enemy hero has item_drop, and the SP treasure ship is given apart
			// from both players' fleets.
			BtlStart.s_start_data = new BtlStartData
			{
				battle_id = BATTLE_ID.QUEST,
				player_data = new[]
				{
					new BtlStartPlayerData { ship_data = new[] { ShipData(1, 0, 100), ShipData(2, 0, 50) }, hero_data = new[] { new BtlStartHeroData { hp = 30, attack_id = 500 } } },
					new BtlStartPlayerData
					{
						ship_data = new[] { ShipData(900, 1, 40), ShipData(901, 0, 200), ShipData(902, 1, 40) },
						hero_data = new[] { new BtlStartHeroData { hp = 20, attack_id = 530, item_drop = true }, new BtlStartHeroData { hp = 20 } },
					},
				},
				sp_treasure_ship_data = new[] { ShipData(903, 1, 10) },
			};
			// After the scene loads, one frame is run before BtlMain is read, so that the scene's
			// objects have been updated once.
			Host.Scenes.Battle();
			Engine.Frame();
			return BtlMain.GetBtlMain();
		}

		[Fact]
		public void BattleLoadsPathFindersProjectilesAndTheStageEffectChain()
		{
			BtlMain main = StartQuestBattle();
			PathFindManager paths = main.m_path_find_manager;
			// Six finders: two player ships plus four on the enemy side, three ships and the SP
			// treasure ship.
			Assert.Equal(6, paths.GetPathFinderCount());
			// Side 1, index 3 is the treasure ship in this fort battle; its planners get 3000
			// nodes each.
			PathFinder sp = paths.GetPathFinder(1, 3);
			Assert.Equal((3000, 30, 300, 150), (sp.m_path_manager.m_maxNumberOfNodesPerPlanner, sp.m_path_manager.m_maxNumberOfPlanners, sp.m_path_manager.m_maxNumberOfCyclesPerFrame, sp.m_path_manager.m_maxNumberOfCyclesPerPlanner));
			Assert.Equal(0, paths.GetPathFinder(0, 1).m_pl_idx);
			// The player side has only indices 0 and 1, so index 5 gives null.
			Assert.Null(paths.GetPathFinder(0, 5));

			// The hero's attack with its bomb one level deep, the full counter's attack, and the stage effect's.
			Assert.Equal(new[] { 501, 502, 504, 505 }, main.m_fly_manager.m_fly_prefab.Keys.OrderBy(k => k));
			// Stage effect 800 leads on to 801, and both exist as StageEffectOne objects, in that
			// order.
			Assert.Equal(new[] { 800, 801 }, Object.FindObjectsOfType<StageEffectOne>().Select(e => e.m_stage_effect_data.key.id));
			Assert.True(main.m_stage_effect_manager.IsStatusChangeTypeInStageEffect(STATUS_CHANGE_TYPE.FULL_COUNTER));

			BtlItemGetPlayManager items = main.m_item_get_play_manager;
			// Three drops (enemy ships 900 and 902, and hero 0 with item_drop) and one SP drop,
			// the treasure ship 903; no player ship has is_drop set.
			Assert.Equal((3, 1), (items.m_total_item_count, items.m_total_sp_item_count));
		}

		[Fact]
		public void PvPBattleWithoutAFortUsesNormalLimitsAndNoStageEffectsOrItems()
		{
			Engine.Reset();
			Host.Assets.Fill();
			// Both ships are marked is_drop, yet a PvP battle counts no items, as the last
			// assertion checks.
			BtlStart.s_start_data = new BtlStartData { battle_id = BATTLE_ID.PVP, player_data = new[] { new BtlStartPlayerData { ship_data = new[] { ShipData(1, 1, 10) } }, new BtlStartPlayerData { ship_data = new[] { ShipData(2, 1, 10) } } } };
			Host.Scenes.Battle();
			Engine.Frame();
			BtlMain main = BtlMain.GetBtlMain();
			// An enemy finder here has 1000 nodes per planner, against 3000 in the fort battle
			// above.
			Assert.Equal(1000, main.m_path_find_manager.GetPathFinder(1, 0).m_path_manager.m_maxNumberOfNodesPerPlanner);
			Assert.Empty(Object.FindObjectsOfType<StageEffectOne>());
			Assert.False(main.m_stage_effect_manager.IsStatusChangeTypeInStageEffect(STATUS_CHANGE_TYPE.FULL_COUNTER));
			Assert.Equal((0, 0), (main.m_item_get_play_manager.m_total_item_count, main.m_item_get_play_manager.m_total_sp_item_count));
		}

		[Fact]
		public void ADyingShipShowsItsItemAboveItAndCountsIt()
		{
			BtlMain main = StartQuestBattle();
			BtlPlayer enemy = main.GetBtlPlayer(PLAYER_TYPE.ENEMY);
			// Before any death, every item marker under the manager is inactive; the search helper
			// also finds inactive children.
			Assert.All(main.m_item_get_play_manager.GetComponentsInChildrenOf<BtlItemGetPlayer>(), p => Assert.False(p.gameObject.activeSelf));

			enemy.m_ship[0].transform.position = new Vector3(5, 0, 2);
			// Ship 900 has 40 hp, so 15 damage leaves 25 and nothing drops yet.
			enemy.m_ship[0].Damage(15);
			Assert.Equal(0, main.m_game_param.m_item_count);
			// The next 100 kills it; its item marker appears 15 units above the ship's (5, 0, 2),
			// at (5, 15, 2).
			enemy.m_ship[0].Damage(100);
			BtlItemGetPlayer shown = Assert.Single(main.m_item_get_play_manager.GetComponentsInChildrenOf<BtlItemGetPlayer>(), p => p.gameObject.activeSelf);
			Assert.Equal(new Vector3(5, 15, 2), shown.transform.position);
			Assert.Equal(1, main.m_game_param.m_item_count);

			// Index 3 is the SP treasure ship with 10 hp, so 10 damage kills it and adds to the SP
			// count alone.
			enemy.m_ship[3].Damage(10);
			Assert.Equal((1, 1), (main.m_game_param.m_item_count, main.m_game_param.m_sp_item_count));
			// Ship 901 has is_drop 0 and hero 1 has no item_drop, so neither death adds to the
			// count.
			enemy.m_ship[1].Damage(500);
			enemy.m_hero[1].Damage(500);
			Assert.Equal(1, main.m_game_param.m_item_count);
			// Hero 0 has item_drop, which raises the count to 2.
			enemy.m_hero[0].Damage(500);
			Assert.Equal(2, main.m_game_param.m_item_count);
		}

		[Fact]
		public void ProjectilesAreReusedOnceEndedAndAFullPoolRefuses()
		{
			BtlMain main = StartQuestBattle();
			FlyManager fly = main.m_fly_manager;
			Ship target = main.GetBtlPlayer(PLAYER_TYPE.ENEMY).m_ship[0];
			target.transform.position = new Vector3(10, 0, 0);
			Ship owner = main.GetBtlPlayer(PLAYER_TYPE.PLAYER).m_ship[0];
			AttackData attack = DataTableManager.GetData<AttackData>(500);

			// Prefab key 501 is attack 500's projectile. A new projectile takes the lowest free
			// slot and starts in WAIT.
			int first = fly.SetFlyObject(0, owner, null, attack, 0, 501, Vector3.zero, 0, false, null, target, Vector3.zero, Vector3.zero);
			Assert.Equal(0, first);
			Assert.Equal(FLY_FLAG.WAIT, fly.m_fly_obj[0].m_flag);
			// Slot 0 is still in WAIT, so the second projectile goes to slot 1.
			Assert.Equal(1, fly.SetFlyObject(0, owner, null, attack, 0, 501, Vector3.zero, 0, false, null, target, Vector3.zero, Vector3.zero));
			fly.CancelWaitFlyObject(owner);
			Assert.Equal(FLY_FLAG.END, fly.m_fly_obj[1].m_flag);

			// Forcing slot 1 to NONE keeps it out of reuse: the calls below hand out END slots and
			// skip it, so slot 1 stays taken from here on.
			fly.m_fly_obj[1].m_flag = FLY_FLAG.NONE;
			fly.SetFlyObject(0, owner, null, attack, 0, 501, Vector3.zero, 0, false, null, target, Vector3.zero, Vector3.zero);
			// The projectile reuses slot 0, which ended when it was cancelled; within two seconds
			// of stepping it reaches the target at (10, 0, 0) and ends.
			Assert.True(Engine.RunUntil(() => fly.m_fly_obj[0].m_flag == FLY_FLAG.END, 2));
			Assert.Equal(new Vector3(10, 0, 0), fly.m_fly_obj[0].transform.position);
			Assert.Equal(0, fly.SetFlyObject(0, owner, null, attack, 0, 501, Vector3.zero, 0, false, null, target, Vector3.zero, Vector3.zero));
			// With slot 0 taken again and slot 1 held at NONE, the enemy's shot goes to slot 2.
			Assert.Equal(2, fly.SetFlyObject(1, target, null, attack, 0, 501, Vector3.zero, 0, false, null, owner, Vector3.zero, Vector3.zero));

			// Slots 3 up to FLY_MAX - 1 fill in order with prefab 502; the next call finds no free
			// slot and returns -1.
			for (int i = 3; i < BtlDef.FLY_MAX; i++)
			{
				Assert.Equal(i, fly.SetFlyObject(0, owner, null, attack, 0, 502, Vector3.zero, 0, false, null, target, Vector3.zero, Vector3.zero));
			}
			Assert.Equal(-1, fly.SetFlyObject(0, owner, null, attack, 0, 502, Vector3.zero, 0, false, null, target, Vector3.zero, Vector3.zero));
		}

		/// <summary>
		/// Rounds to four places so that rotations computed in floats compare against fixed values.
		/// </summary>
		static (double, double, double, double) Rounded(Quaternion q)
		{
			return (System.Math.Round(q.x, 4), System.Math.Round(q.y, 4), System.Math.Round(q.z, 4), System.Math.Round(q.w, 4));
		}

		[Fact]
		public void SkillRangeMarkersShowAndHide()
		{
			BtlMain main = StartQuestBattle();
			// Angle 45 turns about y: the quaternion is (0, sin 22.5°, 0, cos 22.5°) = (0, 0.3827,
			// 0, 0.9239), and size 8 gives scale (8, 1, 8).
			SkillAttackRangePool.ShowSkillAttackRangeCircle(new Vector3(1, 0, 1), 45, 8, 2, false);
			SkillAttackRangeCircle circle = Object.FindObjectsOfType<SkillAttackRangeCircle>().Single();
			Assert.Equal(new Vector3(8, 1, 8), circle.transform.localScale);
			Assert.Equal((0, 0.3827, 0, 0.9239), Rounded(circle.transform.rotation));
			SkillAttackRangePool.ShowSkillAttackRangeStraight(Vector3.zero, 30, 45, 6, true);
			SkillAttackRangePool.ShowSkillAttackRangeStraightGrad(Vector3.zero, 0, 45, 3, true);
			// Sorted by z scale, 3 then 6 (the lengths passed), so straights[1] is the marker
			// shown with 30 and 45.
			SkillAttackRangeStraight[] straights = Object.FindObjectsOfType<SkillAttackRangeStraight>().OrderBy(s => s.transform.localScale.z).ToArray();
			Assert.Equal(new[] { new Vector3(-1, 1, 3), new Vector3(-1, 1, 6) }, straights.Select(s => s.transform.localScale));
			// This is 30° about x under 45° about y: w = 0.9239·0.9659 = 0.8924, x = 0.9239·0.2588
			// = 0.2391, y = 0.3827·0.9659 = 0.3696, z = −0.3827·0.2588 = −0.099.
			Assert.Equal((0.2391, 0.3696, -0.099, 0.8924), Rounded(straights[1].transform.rotation));
			Assert.Equal(3, main.m_skill_manager.m_skill_animations.Count(a => a != null));

			// Hiding the circle leaves both straights in place; HideSkillAttackRangeCircleAll
			// later removes circles and straights alike.
			SkillAttackRangePool.HideSkillAttackRangeCircle();
			Assert.Empty(Object.FindObjectsOfType<SkillAttackRangeCircle>());
			Assert.Equal(2, Object.FindObjectsOfType<SkillAttackRangeStraight>().Length);
			SkillAttackRangePool.ShowSkillAttackRangeCircle(Vector3.zero, 0, 4, 2, false);
			Assert.Single(Object.FindObjectsOfType<SkillAttackRangeCircle>());
			SkillAttackRangePool.HideSkillAttackRangeCircleAll();
			Assert.Empty(Object.FindObjectsOfType<SkillAttackRangeCircle>());
			Assert.Empty(Object.FindObjectsOfType<SkillAttackRangeStraight>());
		}

		[Fact]
		public void GaugeSetsFillsAndWidensItsFrame()
		{
			// Builds a gauge without a battle scene, setting its private fields by name through
			// Host.Assets.Serialize.
			Engine.Reset();
			BaseDataManager.GetBaseData().heroList[101] = new SvHeroData { hero_id = 101, unit_type = 2 };
			GameObject go = new GameObject("gauge");
			BtlGauge gauge = go.AddComponent<BtlGauge>();
			UISprite fill = Host.Assets.Child<UISprite>(go, "fill"), fill2 = Host.Assets.Child<UISprite>(go, "fill2"), frame = Host.Assets.Child<UISprite>(go, "frame");
			UIPanel panel = Host.Assets.Child<UIPanel>(go, "panel");
			Host.Assets.Serialize(gauge, "m_gauge_sprite", fill);
			Host.Assets.Serialize(gauge, "m_gauge_sprite2", fill2);
			Host.Assets.Serialize(gauge, "m_frame", frame);
			Host.Assets.Serialize(gauge, "m_gauge_panel", panel);
			gauge.m_frame_scale = new Vector3(2, 1, 1);
			gauge.m_rare_obj = new GameObject("rare");
			gauge.m_hero_type_icon = Host.Assets.Child<UISprite>(go, "type");
			gauge.m_job_level = Host.Assets.Child<UILabel>(go, "job");

			// The two fills take the first two values. The frame's x scale goes from
			// m_frame_scale's 2 to 4 while the rare object keeps 2.
			gauge.SetAmount(0.5f, 1f, 0.25f);
			Assert.Equal((0.5f, 1f), (fill.fillAmount, fill2.fillAmount));
			Assert.Equal(new Vector3(4, 1, 1), frame.transform.localScale);
			Assert.Equal(new Vector3(2, 1, 1), gauge.m_rare_obj.transform.localScale);
			Assert.Equal(new Vector2(40.5f, 0), panel.clipOffset);

			// Hero 101 has unit_type 2, giving sprite icon_type_2_aw_jc, and job level 2 shows as
			// JL2.
			gauge.SetHeroTypeIcon(101, true, 2);
			Assert.Equal(("icon_type_2_aw_jc", "JL2"), (gauge.m_hero_type_icon.spriteName, gauge.m_job_level.text));
			gauge.SetRarityBg(false);
			Assert.False(gauge.m_rare_obj.activeSelf);
		}

		[Fact]
		public void ShipLifeTakesThePlayersHpAndClamps()
		{
			BtlMain main = StartQuestBattle();
			ShipLifePoint life = new ShipLifePoint();
			BtlPlayer player = main.GetBtlPlayer(PLAYER_TYPE.PLAYER);
			// Player ships have 100 and 50 hp, so the maximum is 150; 30 damage leaves 120, and
			// the ratio is 120 / 150 = 0.8.
			player.m_ship[1].Damage(30);
			life.Initialize(player);
			Assert.Equal((150, 120), (life.m_max_hp, life.m_hp));
			Assert.Equal(0.8f, life.GetRatio());
			// Add clamps: +100 stops at the maximum of 150 and −500 stops at 0. A LifePoint with
			// nothing set reports a ratio of 0.
			life.Add(100);
			Assert.Equal(150, life.m_hp);
			life.Add(-500);
			Assert.Equal(0, life.m_hp);
			Assert.Equal(0f, new LifePoint().GetRatio());
		}
	}

	static class ComponentSearch
	{
		/// <summary>Every component of that type under the object, active or not.</summary>
		public static T[] GetComponentsInChildrenOf<T>(this Component root) where T : Component
		{
			// Enumerating a Transform visits its immediate children; the null filter drops those
			// without a T.
			return root.transform.Cast<Transform>().Select(t => t.GetComponent<T>()).Where(c => c != null).ToArray();
		}
	}
}
