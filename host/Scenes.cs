using UnityEngine;

namespace Host
{
	/// <summary>
	/// The scenes' objects, created as the engine would load them (scenes are not written).
	/// </summary>
	public static class Scenes
	{
		/// <summary>The title scene: the analytics handler, the address loader and the master-data loader.</summary>
		public static void Title()
		{
			new GameObject("NoahHandler").AddComponent<NoahHandler>();
			new GameObject("GetUrlMain").AddComponent<GetUrlMain>();
			new GameObject("BaseDataConnectMain").AddComponent<BaseDataConnectMain>();
		}

		/// <summary>The home scene, as far as it is here: the scene and drama managers, and the notices due after login.</summary>
		public static void Home()
		{
			new GameObject("SceneManager").AddComponent<SceneManager>();
			new GameObject("SimMain").AddComponent<SimMain>();
			new GameObject("DramaDataManager").AddComponent<DramaDataManager>();
			new GameObject("DialogInsertionManager").AddComponent<DialogInsertionManager>();
		}

		/// <summary>
		/// The battle scene: BtlMain over its managers, whose serialized settings (path-finder
		/// limits per fort height, item-get icon, skill range markers) the scene holds.
		/// </summary>
		public static BtlMain Battle()
		{
			GameObject main = new GameObject("BtlMain");
			Assets.Child<FlyManager>(main, "FlyManager");
			Assets.Child<StageEffectManager>(main, "StageEffectManager");
			PathFindManager path = Assets.Child<PathFindManager>(main, "PathFindManager");
			PathFindManager.PathFindDefineData[] defines = new PathFindManager.PathFindDefineData[(int)PathFindManager.PathFindDefineData.Type.Max];
			for (int i = 0; i < defines.Length; i++)
			{
				defines[i] = new PathFindManager.PathFindDefineData { maxNumberOfNodesPerPlanner = 1000 * (i + 1), maxNumberOfPlanners = 10 * (i + 1), maxNumberOfCyclesPerFrame = 100 * (i + 1), maxNumberOfCyclesPerPlanner = 50 * (i + 1) };
			}
			Assets.Serialize(path, "m_define_datas", defines);
			BtlItemGetPlayManager items = Assets.Child<BtlItemGetPlayManager>(main, "BtlItemGetPlayManager");
			Assets.Serialize(items, "m_prefab", Resources.Load("Prefabs/Battle/item_get"));
			SkillAttackRangePool pool = Assets.Child<SkillAttackRangePool>(main, "SkillAttackRangePool");
			Assets.Serialize(pool, "m_skill_circle_prefab", Assets.Marker<SkillAttackRangeCircle>("circle"));
			Assets.Serialize(pool, "m_skill_straight_prefab", Assets.Marker<SkillAttackRangeStraight>("straight"));
			Assets.Serialize(pool, "m_skill_straight_grad_prefab", Assets.Marker<SkillAttackRangeStraight>("straight_grad"));
			foreach (string max in new[] { "m_skill_circle_max", "m_skill_straight_max", "m_skill_straight_grad_max" }) { Assets.Serialize(pool, max, 1); }
			// Added last, as its Awake finds the managers under it.
			return main.AddComponent<BtlMain>();
		}

		/// <summary>Creates the objects of a scene that the engine loaded.</summary>
		public static void Loaded(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
		{
			if (scene.name == Scene.sim.ToString())
			{
				Home();
			}
			else if (scene.name == "exchange_store")
			{
				new GameObject("ExchangeStoreMain").AddComponent<ExchangeStoreMain>();
			}
			else if (scene.name == BtlStart.BATTLE_SCENE)
			{
				Battle();
			}
		}

		/// <summary>The dialog open on the dialog layer, if any.</summary>
		public static DialogBase OpenDialog()
		{
			return UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG).GetComponentInChildren<DialogBase>();
		}

		/// <summary>The player's tap on a dialog's button.</summary>
		public static void Press(DialogBase dialog, int button)
		{
			dialog.m_buttons[button].SendMessage("OnClick");
		}
	}
}
