/*
 * Runs one battle scene. Awake stores this instance as the shared one and finds the four managers
 * among its children, so they must already sit under this object when the component is added.
 * Start takes the start data, builds each player's ships and heroes as child objects, and loads
 * the projectiles and the other managers, initialising them only after that. Update then drives
 * the fly and stage effect managers every frame, and other code reaches this object through
 * GetBtlMain.
 */
using UnityEngine;

/// <summary>
/// The battle scene's main. It takes the battle's start data (from BtlStart unless set before),
/// makes the two players' ships and heroes, loads the managers under it, initialises them and
/// runs their Exec every frame.
/// </summary>
public class BtlMain : MonoBehaviour
{
	/// <summary>
	/// Cleared on destroy only while it still points at this instance, so an older main going away
	/// cannot clear a newer one's entry.
	/// </summary>
	static BtlMain s_btl_main;

	public BtlStartData m_start_data;
	public BtlGameParam m_game_param = new BtlGameParam();
	public BtlSkillManager m_skill_manager = new BtlSkillManager();
	public FlyManager m_fly_manager;
	public PathFindManager m_path_find_manager;
	public StageEffectManager m_stage_effect_manager;
	public BtlItemGetPlayManager m_item_get_play_manager;

	BtlPlayer[] m_players;

	public static BtlMain GetBtlMain()
	{
		return s_btl_main;
	}

	void Awake()
	{
		s_btl_main = this;
		m_fly_manager = GetComponentInChildren<FlyManager>();
		m_path_find_manager = GetComponentInChildren<PathFindManager>();
		m_stage_effect_manager = GetComponentInChildren<StageEffectManager>();
		m_item_get_play_manager = GetComponentInChildren<BtlItemGetPlayManager>();
	}

	void OnDestroy()
	{
		if (s_btl_main == this)
		{
			s_btl_main = null;
		}
	}

	void Start()
	{
		// Start data assigned on the component before Start wins over BtlStart's static data.
		if (m_start_data == null)
		{
			m_start_data = BtlStart.s_start_data;
		}
		CreatePlayers();

		// Projectiles first: the stage effects preload theirs through the fly manager.
		m_fly_manager.Load();
		for (int pl_idx = 0; pl_idx < BtlDef.PLAYER_MAX; pl_idx++)
		{
			foreach (BtlStartHeroData hero in m_start_data.player_data[pl_idx].hero_data)
			{
				// Each hero's attack record is looked up by attack_id and passed with the player
				// index; GetData gives null for an id the table lacks.
				m_fly_manager.SetLoadFlyAttackID(DataTableManager.GetData<AttackData>(hero.attack_id), pl_idx);
			}
		}
		m_path_find_manager.Load();
		m_stage_effect_manager.Load();
		m_item_get_play_manager.Load();
		SkillAttackRangePool.Load();

		m_fly_manager.Init();
		m_stage_effect_manager.Init();
		m_item_get_play_manager.Init();
	}

	void Update()
	{
		m_fly_manager.Exec();
		m_stage_effect_manager.Exec();
	}

	public BtlPlayer GetBtlPlayer(PLAYER_TYPE type)
	{
		return m_players[(int)type];
	}

	public bool IsQuestBattle()
	{
		return m_start_data.battle_id == BATTLE_ID.QUEST;
	}

	public int GetSPTreasureShipCount()
	{
		return m_start_data.sp_treasure_ship_data.Length;
	}

	/// <summary>
	/// The players' ships and heroes; the SP treasure ships join the enemy after its own ships.
	/// </summary>
	void CreatePlayers()
	{
		m_players = new BtlPlayer[BtlDef.PLAYER_MAX];
		for (int pl_idx = 0; pl_idx < BtlDef.PLAYER_MAX; pl_idx++)
		{
			BtlStartPlayerData data = m_start_data.player_data[pl_idx];
			bool enemy = pl_idx == (int)PLAYER_TYPE.ENEMY;
			BtlStartShipData[] sp_ships = enemy ? m_start_data.sp_treasure_ship_data : new BtlStartShipData[0];
			BtlPlayer player = new BtlPlayer();
			player.m_ship = new Ship[data.ship_data.Length + sp_ships.Length];
			for (int i = 0; i < player.m_ship.Length; i++)
			{
				bool sp = i >= data.ship_data.Length;
				// Example: 3 own ships and 2 SP ships give 5 slots; slots 3 and 4 take sp_ships[0]
				// and sp_ships[1] and are flagged as SP treasure.
				BtlStartShipData ship_data = sp ? sp_ships[i - data.ship_data.Length] : data.ship_data[i];
				Ship ship = AddBtlObject<Ship>("ship_" + pl_idx + "_" + i, ship_data.hp);
				ship.m_ship_all_data = ship_data.ship_all_data;
				ship.m_is_sp_treasure = sp;
				player.m_ship[i] = ship;
			}
			player.m_hero = new CharaHero[data.hero_data.Length];
			for (int i = 0; i < data.hero_data.Length; i++)
			{
				CharaHero hero = AddBtlObject<CharaHero>("hero_" + pl_idx + "_" + i, data.hero_data[i].hp);
				hero.m_item_drop = data.hero_data[i].item_drop;
				player.m_hero[i] = hero;
			}
			m_players[pl_idx] = player;
		}
	}

	T AddBtlObject<T>(string object_name, int hp) where T : BtlObject
	{
		GameObject go = new GameObject(object_name);
		// Parented under this object, so the ships and heroes go away with the battle main.
		go.transform.parent = transform;
		T obj = go.AddComponent<T>();
		obj.SetHP(hp);
		return obj;
	}
}
