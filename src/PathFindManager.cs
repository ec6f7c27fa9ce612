using UnityEngine;

//--------------------------------------------------
// ルート探索管理
//--------------------------------------------------
public class PathFindManager : MonoBehaviour {

	private const string		PREFAB_PATHFINDER_PATH	= "Prefabs/PathFinder";
	/// <summary>
	/// This is not a Resources path. It is the child name that FindChild looks up under each cloned
	/// finder.
	/// </summary>
	private const string		PREFAB_PATHAGENT_PATH	= "Prefabs/PathAgent";

	//--------------------------------------------------
	[System.Serializable]
	public class PathFindDefineData {
		/// <summary>
		/// Each value is an index into m_define_datas. Max is the count, so Load expects exactly
		/// four entries.
		/// </summary>
		public enum Type {
			Normal = 0,
			Fort_Lv01,
			Fort_Lv02,
			Fort_Lv03,
			
			Max,
		}

		public int maxNumberOfNodesPerPlanner;				// ノードの数
		public int maxNumberOfPlanners;						// 計画者の数
		public int maxNumberOfCyclesPerFrame;				// サイクル数
		public int maxNumberOfCyclesPerPlanner;				// サイクル数
	}
	
	[SerializeField]
	private PathFindDefineData[]	m_define_datas;		// defineデータ

	[HideInInspector]
	public PathFinder[]		m_path_finder;				// パスファインダー
	[HideInInspector]
	public GameObject[]		m_prefab_agent;				// SGF移動Prefab
	
	//--------------------------------------------------
	// 制作時調整用
	// 各プレイヤー別に余分に格納する数を確保する
	//--------------------------------------------------
	public static int		m_AddMaxNumberOfNodesPerPlanner = 0;
	/// <summary>
	/// These are added on top of the chosen limit set for every finder. Their default of 0 leaves
	/// the configured limits unchanged.
	/// </summary>
	public static int		m_AddMaxNumberOfPlanners = 0;
	public static int		m_AddMaxNumberOfCyclesPerFrame = 0;
	public static int		m_AddMaxNumberOfCyclesPerPlanner = 0;

	[SerializeField]
	private PathFindDefineData		m_use_define_data;			// 使用defineデータ
	
	//--------------------------------------------------
	// ロード
	//--------------------------------------------------
	public void Load() 
	{
		// A wrong-length array only logs a warning and pauses the editor; Load then goes on.
		if(m_define_datas == null || m_define_datas.Length != ((int)PathFindDefineData.Type.Max)) {
			Debug.LogWarning("ルート探索の定義データが正しく設定されていません");
			Debug.Break();
		}
		
		// どのdefineデータを使用するか
		BtlStartData start_data = BtlMain.GetBtlMain().m_start_data;
		m_use_define_data		= GetPathFindDefineData(start_data);

		// パスファインダーDefine設定
		GameObject	pathfinder_define = (GameObject)Resources.Load(PREFAB_PATHFINDER_PATH);
		PathFinder	finder_define	  = pathfinder_define.GetComponent<PathFinder>();
		// The loaded prefab's component is changed before any clone is made, so every clone made
		// below copies these limits.
		finder_define.m_path_manager.m_maxNumberOfNodesPerPlanner  = m_use_define_data.maxNumberOfNodesPerPlanner  + m_AddMaxNumberOfNodesPerPlanner;
		finder_define.m_path_manager.m_maxNumberOfPlanners         = m_use_define_data.maxNumberOfPlanners         + m_AddMaxNumberOfPlanners;
		finder_define.m_path_manager.m_maxNumberOfCyclesPerFrame   = m_use_define_data.maxNumberOfCyclesPerFrame   + m_AddMaxNumberOfCyclesPerFrame;
		finder_define.m_path_manager.m_maxNumberOfCyclesPerPlanner = m_use_define_data.maxNumberOfCyclesPerPlanner + m_AddMaxNumberOfCyclesPerPlanner;
		
		// 生成する要塞の数
		int						 construct_count    = CalcPathFinderCount(start_data);
		int						 create_sp_ship     = BtlMain.GetBtlMain().GetSPTreasureShipCount();
		
		// パスファインダー生成
		LoadPathFinder(start_data, construct_count, pathfinder_define, create_sp_ship);
	}

	//--------------------------------------------------
	/// <summary>
	/// プレイヤー番号、自戦艦番号でファインダーを探して取得
	/// </summary>
	public PathFinder GetPathFinder(int pl_idx, int ship_idx) 
	{
		for(int i=0; i<m_path_finder.Length; i++) {
			PathFinder finder = m_path_finder[i];
			// Returns the first finder whose player and ship index both match. When none matches,
			// it logs and returns null.
			if(finder.m_pl_idx == pl_idx) {
				if(finder.m_ship_idx == ship_idx) {
					return finder;
				}
			}
		}
		BtlFunc.DEBUG_LOG("PathFindManager.GetPathFinder is error. pl_idx or ship_idx is illegal. pl_idx : " + pl_idx + " ship_idx:" + ship_idx);
		BtlFunc.DEBUG_BREAK();
		return null;
	}

	public int		GetPathFinderCount() 
	{
		// The count includes the extra SP treasure finders.
		return m_path_finder.Length;
	}
	
	//--------------------------------------------------
	/// <summary>
	/// defineデータ取得
	/// </summary>
	private PathFindDefineData GetPathFindDefineData(BtlStartData btl_start_data) 
	{
		foreach (BtlStartShipData s in btl_start_data.player_data[(int)PLAYER_TYPE.ENEMY].ship_data) {
			// 対象を要塞で回す
			int ship_id = s.ship_all_data.ship_id;
			// The first enemy ship with a fort level above 0 decides the limit set. For example,
			// level 2 picks m_define_datas[2], which is Fort_Lv02.
			int lv      = ShipUtil.GetFortHeightLv(ship_id);
			
			// 1以上なら要塞なので、対応したdefineデータを使うことになる
			if (lv > 0) {
				return m_define_datas[lv];
			}
		}
		// 存在しない場合は、Normalを使用する
		return m_define_datas[(int)PathFindDefineData.Type.Normal];
	}
	
	//------------------------------------------------------------
	/// <summary>
	/// 生成するパスファインダーの数を求める
	/// </summary>
	private int CalcPathFinderCount(BtlStartData start_data) 
	{
		// Adds the starting ship counts of all players. For example, 5 and 7 ships give 12.
		int count = 0;
		int pl_idx = 0;
		for(pl_idx=0; pl_idx<BtlDef.PLAYER_MAX; pl_idx++) {
			count += start_data.player_data[pl_idx].ship_data.Length;
		}
		return count;
	}

	
	//--------------------------------------------------
	/// <summary>
	/// パスファインダー生成
	/// </summary>
	private void LoadPathFinder(BtlStartData start_data, int finder_count, GameObject prefab, int sp_ship_count)
	{
		// パスオブジェクト生成
		m_path_finder	= new PathFinder  [finder_count + sp_ship_count];
		m_prefab_agent	= new GameObject  [finder_count + sp_ship_count];
		
		// A single running index across all players places each finder in the flat arrays in
		// creation order.
		int ship_idx = 0;
		
		//---------------------
		// ルート探索生成
		//---------------------
		// 各プレイヤーごと
		for(int pl_idx=0; pl_idx<BtlDef.PLAYER_MAX; ++pl_idx) {
			BtlStartPlayerData player_data = start_data.player_data[pl_idx];

			for(int s_idx=0; s_idx<player_data.ship_data.Length; ++s_idx) {
				// 生成
				GameObject path_object = SceneManager.Instantiate(prefab) as GameObject;
				path_object.transform.parent = this.transform;
				
				m_path_finder[ship_idx] 			= path_object.GetComponent<PathFinder>();
				m_path_finder[ship_idx].m_pl_idx 	= pl_idx;
				m_path_finder[ship_idx].m_ship_idx 	= s_idx;
				
				// SGF動作状態を表示するプレハブ更新
				m_prefab_agent[ship_idx] = path_object.transform.FindChild(PREFAB_PATHAGENT_PATH).gameObject;
				
				ship_idx++;
			}
			
			// プレイヤー2のみ追加船生成
			if(pl_idx > 0) {
				if(sp_ship_count > 0) {
					int start 		= player_data.ship_data.Length;
					int end			= start + sp_ship_count;
					for(int s_idx=start; s_idx<end; ++s_idx) {
						// 生成
						GameObject path_object = SceneManager.Instantiate(prefab) as GameObject;
						path_object.transform.parent = this.transform;
						
						m_path_finder[ship_idx] 		= path_object.GetComponent<PathFinder>();
						m_path_finder[ship_idx].m_pl_idx 	= pl_idx;
						m_path_finder[ship_idx].m_ship_idx 	= s_idx;
						
						// SGF動作状態を表示するプレハブ更新
						m_prefab_agent[ship_idx] = path_object.transform.FindChild(PREFAB_PATHAGENT_PATH).gameObject;
						
						ship_idx++;
					}
				}
			}
		}
	}
}
