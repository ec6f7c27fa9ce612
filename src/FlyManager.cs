using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Manages a fixed pool of FLY_MAX projectile slots and caches projectile models by fly id. Load
/// must run first because it creates the slot array and the cache. SetLoadFlyAttackID preloads
/// models for an attack's projectiles, its bomb attacks and its full-counter attacks. SetFlyObject
/// first reuses a finished projectile with the same owner and fly id, and only then fills an empty
/// slot. Init and Exec pass through to every filled slot.
/// </summary>
public class FlyManager : MonoBehaviour {


	public FlyObject[]	m_fly_obj;
	
	private GameObject					m_script_prefab;		// スクリプトのプレファブ
	public Dictionary<int, GameObject>	m_fly_prefab;			// 飛び道具Prefabの辞書

	//-------------------------------------------
	// 初期化
	//-------------------------------------------
	public void Load()
	{
		// Every slot starts out null. CreateInstanceFlyObject fills a slot, and nothing in this
		// class sets it back to null.
		m_fly_obj = new FlyObject[BtlDef.FLY_MAX];
		
		// スクリプトをアタッチする用のプレファブをロード
		string script_pf_path = "Prefabs/FlyObject";
		m_script_prefab = Resources.Load(script_pf_path) as GameObject;
		
		m_fly_prefab = new Dictionary<int, GameObject>();
	}
	
	//-------------------------------------------
	// IDから飛び道具のオブジェクトをロードする
	//-------------------------------------------
	public void LoadFlyObject(int fly_id) 
	{
		// Each fly id is fetched at most once. For a model of "none" no key is stored, so that
		// id's data row is looked up again on each call.
		if(!m_fly_prefab.ContainsKey(fly_id)) {
			// 辞書に飛び道具のオブジェクトない場合、生成する.
			AttackFlyData fly_data = DataTableManager.GetData<AttackFlyData>(fly_id);
			if(fly_data.mdl != "none") {		// モデルなしかどうか
				
				// 指定された飛び道具のファイルパス名
				string pf_path = BtlDef.FLYOBJ_MDL_PATH + fly_data.mdl + ".prefab";
				// 飛び道具のPrefabをロードして,辞書に格納する
				m_fly_prefab[fly_id] = ResourceLoader.Load(pf_path) as GameObject;
				// NULLチェック
				if(m_fly_prefab[fly_id] == null) {
					BtlFunc.DEBUG_WARNING("飛び道具が読み込めませんでした。" + pf_path);
					BtlFunc.DEBUG_BREAK();
				}
			}
		}
	}
	
	//-------------------------------------------
	// 初期化
	//-------------------------------------------
	public void Init()
	{
		for(int i=0; i<BtlDef.FLY_MAX; i++) {
			if(m_fly_obj[i] != null) {
				m_fly_obj[i].Init();
			}
		}
	}
	
	//-------------------------------------------
	// 実行
	//-------------------------------------------
	public void Exec()
	{
		for(int i=0; i<BtlDef.FLY_MAX; i++) {
			if(m_fly_obj[i] != null) {
				m_fly_obj[i].Exec();
			}
		}
	}

	//-----------------------------------------------------
	// 飛び道具インスタンス作成
	//-----------------------------------------------------
	public void CreateInstanceFlyObject(int idx, int fly_id, int owner_pl_idx) 
	{
		// 飛び道具スクリプトをアタッチするオブジェクトのインスタンスを作る
		GameObject fly_obj = SceneManager.Instantiate(m_script_prefab) as GameObject;
		
		// 使用するモデルを引き渡すため、変数に格納しておく
		GameObject fly_pf = null;
		// 指定された飛び道具IDのプレハブが辞書にあるなら、変数に格納する
		if(m_fly_prefab.ContainsKey(fly_id)) {
			// An id with no cache entry leaves fly_pf null, and that null is handed to the
			// projectile's Load.
			fly_pf = m_fly_prefab[fly_id];
		}
		
		// 飛び道具スクリプトのコンポーネントを取得
		m_fly_obj[idx] = fly_obj.GetComponent<FlyObject>();
		
		// 取得したコンポーネントのあるオブジェクトの親オブジェクトに
		// FlyManagerをアタッチしたオブジェクトを設定する
		m_fly_obj[idx].transform.parent = this.gameObject.transform;
		
		// 飛び道具のLoad関数を呼び出して初期化。モデルを引数で渡す
		m_fly_obj[idx].Load(owner_pl_idx, fly_id, fly_pf);
	}

	//-----------------------------------------------------
	// 飛び道具起動チェック
	//-----------------------------------------------------
	public int SetFlyObject(int owner_pl_idx, BtlObject owner, CharaHero owner_chara, AttackData attack_data,
							int attack_motion_id, int fly_id, Vector3 pos, float rot_y, bool no_time_stop,
							BtlObject tgt_object, Ship tgt_ship, Vector3 tgt_tap_pos, Vector3 offset_pos,
							float offset_rot_y = 0, bool no_set_pos = false)
	{
		// 実行可能な飛び道具データがあるか.
		int idx = FindFlyObjectInstance(owner_pl_idx, fly_id);
		
		// 飛び道具オブジェクトがないので作成する.
		if(idx == -1) {
			// A new object is created only when no finished instance matches. Repeated shots of
			// the same projectile by the same owner therefore recycle one object.
			idx = FindFlyObjectBlank();
			if(idx != -1) {
				CreateInstanceFlyObject(idx, fly_id, owner_pl_idx);
			}
		}
		
		// 使用可能な飛び道具オブジェクトがあるなら、飛び道具を設定する
		if(idx != -1) {
			m_fly_obj[idx].SetFlyData(owner, owner_chara, attack_data, attack_motion_id, pos, rot_y, no_time_stop,
									  tgt_object, tgt_ship, tgt_tap_pos, offset_pos, offset_rot_y, no_set_pos);
		}
		
		// Returns -1 when no finished instance matches and every slot is already filled; in that
		// case no projectile is set up.
		return idx;
	}
	
	//-----------------------------------------------------
	// FLYのデータに、飛び道具オブジェクトのインスタンスがあるか調べる.
	//-----------------------------------------------------
	public int FindFlyObjectInstance(int owner_pl_idx, int fly_id) 
	{
		for(int i=0; i<BtlDef.FLY_MAX; i++) {
			if(m_fly_obj[i] != null) {
				
				// 飛び道具オブジェクトのフラグがENDの場合、ON:飛び道具使用中/OFF:使用されていない
				// 飛び道具オブジェクトのID、プレイヤーIDが合致してるかどうか
				if(m_fly_obj[i].m_flag == FLY_FLAG.END &&
				   m_fly_obj[i].m_owner_pl_idx == owner_pl_idx && m_fly_obj[i].m_fly_id == fly_id) {
					
					// 見つかった飛び道具の配列のインデックスを返す.
					return i;
				}
			}
		}
		// 見つからない場合
		return -1;
	}
	
	//-----------------------------------------------------
	// 空の飛び道具オブジェクトを探す.
	//-----------------------------------------------------
	public int FindFlyObjectBlank() 
	{
		for(int i=0; i<BtlDef.FLY_MAX; i++) {
			// Returns the lowest empty slot, so slots fill from index 0 upward.
			if(m_fly_obj[i] == null) {
				return i;
			}
		}
		return -1;
	}	

	//-----------------------------------------------------
	// ロードする飛び道具のIDを設定
	//-----------------------------------------------------
	public void SetLoadFlyAttackID(AttackData attack_data, int pl_idx) 
	{
		// A null attack loads nothing.
		if(attack_data == null) {
			return;
		}
		for(int i=0; i<BtlDef.ATTACK_FLY_ONE_MAX; i++) {
			if(attack_data.fly[i] != 0) {
				
				LoadFlyObject(attack_data.fly[i]);
				
				// ロードのまとめ処理
				AttackFlyData attack_fly = DataTableManager.GetData<AttackFlyData>(attack_data.fly[i]);
				// Bomb attacks are followed one level only: their own fly ids are loaded, but
				// their bomb ids are not read.
				if(attack_fly.bom_at_id != 0) {
					AttackData attack_data_bom = DataTableManager.GetData<AttackData>( attack_fly.bom_at_id );
					for(int j=0; j<BtlDef.ATTACK_FLY_ONE_MAX; j++) {
						if(attack_data_bom.fly[j] != 0) {
							LoadFlyObject(attack_data_bom.fly[j]);
						}
					}
				}
				if(attack_fly.bom_at_id_o != 0) {
					AttackData attack_data_bom_o = DataTableManager.GetData<AttackData>( attack_fly.bom_at_id_o );
					for(int j=0; j<BtlDef.ATTACK_FLY_ONE_MAX; j++) {
						if(attack_data_bom_o.fly[j] != 0) {
							LoadFlyObject(attack_data_bom_o.fly[j]);
						}
					}
				}
			}
		}
		
		// The attack's hits are also scanned so that attacks started by status changes have their
		// projectiles loaded.
		for(int hit_count=0; hit_count<BtlDef.ATTACK_HIT_ONE_MAX; hit_count++) {
			if(attack_data.hit[hit_count] != 0) {
				AttackHitData attack_hit = DataTableManager.GetData<AttackHitData>(attack_data.hit[hit_count]);
				if(attack_hit == null) {
					continue;
				}
				if(attack_hit.status_change != 0) {
					// 状態変化側の攻撃のロード
					StatusChangeData status_change = DataTableManager.GetData<StatusChangeData>(attack_hit.status_change);
					// Only a full-counter status change leads to more loading. Its val2 is read as
					// an attack id, and that attack is walked the same way with the same pl_idx.
					if(status_change.st_type == STATUS_CHANGE_TYPE.FULL_COUNTER) {
						if(status_change.val2 != 0) {
							AttackData status_change_attack_data = DataTableManager.GetData<AttackData>(status_change.val2);
							if(status_change_attack_data != null) {
								SetLoadFlyAttackID(status_change_attack_data, pl_idx);
							}
						}
					}
				}
			}
		}
	}
	//--------------------------------------------------
	// 攻撃アクション待ち状態の飛び道具をキャンセルする
	//--------------------------------------------------
	public void CancelWaitFlyObject(BtlObject owner) 
	{
		// Every slot owned by this owner is told to cancel, whatever its current flag.
		for(int i=0; i<BtlDef.FLY_MAX; i++) {
			if(m_fly_obj[i] != null) {
				if(m_fly_obj[i].m_owner == owner) {
					m_fly_obj[i].CancelWaitFlyData();
				}
			}
		}
	}
}
