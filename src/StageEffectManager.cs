/*
 * Loads a chain of stage effects for quest battles. The quest's effect id gives the first effect,
 * and each effect's next id gives the one after it, up to SUB_STAGE_EFF_COUNT. Each effect in the
 * chain gets its own object, and its attacks' projectiles are preloaded through the fly manager.
 * Init and Exec pass through to every loaded effect. The status-change query searches their
 * attacks, following nested attacks.
 */
using UnityEngine;

//--------------------------------------------------
// ステージ効果全体管理クラス
//--------------------------------------------------
public class StageEffectManager : MonoBehaviour {
	
	//--------------------------------------------------
	// 定数定義
	//--------------------------------------------------
	private const int SUB_STAGE_EFF_COUNT = 5;

	//--------------------------------------------------
	// ファイル変数定義
	//--------------------------------------------------
	private int					m_base_stage_effect_id;				// 基本ステージ効果ID
	
	/// <summary>
	/// Slot 0 holds the quest's base effect and later slots follow the chain; any unused slots stay
	/// null.
	/// </summary>
	private StageEffectOne[]	m_stage_effect;						// ステージ効果
	private GameObject			m_prefab_stage_effect;				// ステージ効果のプレハブ
	
	//--------------------------------------------------
	// ロード
	//--------------------------------------------------
	public void Load()
	{
		// クエストバトルでないならreturn
		if(!BtlMain.GetBtlMain().IsQuestBattle()) {
			return;
		}
		
		// クエスト中のマップIDを獲得
		SvQuestData quest_data = QuestUtil.GetLastBaseQuest();
		if(quest_data == null) {
			return;
		}

		// ステージ効果がない場合、何もしない
		if(quest_data.effect_type == 0) {
			// An effect type of 0 leaves m_stage_effect null, so Init, Exec and the status-change
			// query all return early.
			return;
		}
		
		// ステージ効果の配列を初期化
		m_stage_effect = new StageEffectOne[SUB_STAGE_EFF_COUNT];
		for(int i=0; i<m_stage_effect.Length; ++i) {
			m_stage_effect[i] = null;
		}
		
		// 基本ステージ効果を獲得
		m_base_stage_effect_id = quest_data.effect_type;
		
		// ステージ効果ロード
		int sub_stage_eff_count = 0;
		string	prefab_path = "Prefabs/StageEffect";
		// The prefab is loaded once here and cloned for every effect in the chain.
		m_prefab_stage_effect = Resources.Load( prefab_path ) as GameObject;
		
		GameObject obj = SceneManager.Instantiate(m_prefab_stage_effect) as GameObject;
		obj.transform.parent = this.transform;
		
		// 最初のステージ効果を生成
		m_stage_effect[sub_stage_eff_count] = obj.AddComponent<StageEffectOne>();
		m_stage_effect[sub_stage_eff_count].Load();
		m_stage_effect[sub_stage_eff_count].m_stage_effect_data = DataTableManager.GetData<StageEffectData>( m_base_stage_effect_id );
		
		// その下のステージ効果を生成
		LoadOne(m_stage_effect[sub_stage_eff_count].m_stage_effect_data, ref sub_stage_eff_count);
	}
	
	//--------------------------------------------------
	// ステージ効果１つロード
	//--------------------------------------------------
	private void LoadOne(StageEffectData stage_effect_data, ref int sub_stage_eff_count)
	{
		// ステージ効果のデータがセットされていない場合
		if(stage_effect_data == null) {
			// An unknown id ends the chain here. Its slot still exists with null data, which the
			// status-change query skips.
			BtlFunc.DEBUG_WARNING("ステージ効果のデータがセットされていません。IDが間違っていないか確認してください。");
			return;
		}
		
		// ロードする
		SetLoadFly(stage_effect_data);
		
		// サブのステージ効果があれば
		if(stage_effect_data.next_stage_effect != 0) {
			// The count can only grow while it is below 4, so indices 0 to 4 give at most five
			// effects. In a chain of seven, a warning is raised once slot 4's effect points to
			// another effect.
			if(sub_stage_eff_count < SUB_STAGE_EFF_COUNT - 1) {
				// まずカウントを増加
				sub_stage_eff_count ++;
				
				// プレハブを生成
				GameObject obj = SceneManager.Instantiate(m_prefab_stage_effect) as GameObject;
				obj.transform.parent = this.transform;
				
				// 次のステージ効果をセット
				m_stage_effect[sub_stage_eff_count] = obj.AddComponent<StageEffectOne>();
				m_stage_effect[sub_stage_eff_count].Load();
				m_stage_effect[sub_stage_eff_count].m_stage_effect_data = DataTableManager.GetData<StageEffectData>(stage_effect_data.next_stage_effect);
				
				// その次のステージ効果をセット
				LoadOne(m_stage_effect[sub_stage_eff_count].m_stage_effect_data, ref sub_stage_eff_count);
			}
			else {
				BtlFunc.DEBUG_WARNING("サブステージ効果の数が最大を超えています。");
				return;
			}
		}
	}
	
	//--------------------------------------------------
	// 飛び道具セット
	//--------------------------------------------------
	private void SetLoadFly(StageEffectData stage_effect_data)
	{
		// 攻撃
		for(int i=0; i<stage_effect_data.attack_id.Length; i++) {
			// An attack id of 0 marks an empty entry and loads nothing.
			if(stage_effect_data.attack_id[i] != 0) {
				AttackData at_data = DataTableManager.GetData<AttackData>( stage_effect_data.attack_id[i] );
				// Stage effect attacks are preloaded as owned by the enemy, who fires them.
				BtlMain.GetBtlMain().m_fly_manager.SetLoadFlyAttackID(at_data, (int)PLAYER_TYPE.ENEMY);
			}
		}	
	}
	
	//--------------------------------------------------
	// 初期化
	//--------------------------------------------------
	public void Init() 
	{
		if(m_stage_effect == null) {
			return;
		}
		
		for(int i=0; i<m_stage_effect.Length; ++i) {
			if(m_stage_effect[i] != null) {
				m_stage_effect[i].Init();
			}
		}
	}
	
	//--------------------------------------------------
	// 更新
	//--------------------------------------------------
	public void Exec() 
	{
		if(m_stage_effect == null) {
			return;
		}
		
		for(int i=0; i<m_stage_effect.Length; ++i) {
			if(m_stage_effect[i] != null) {
				m_stage_effect[i].Exec();
			}
		}
	}
	
	
	//--------------------------------------------------
	// ステージ効果に特定の状態変化が存在するか
	//--------------------------------------------------	
	public bool IsStatusChangeTypeInStageEffect(STATUS_CHANGE_TYPE st_type)
	{
		// 配列がNULLなら何もしない
		if(m_stage_effect == null) {
			return false;
		}
		
		for(int i=0; i<m_stage_effect.Length; ++i) {
			// A slot whose id is missing from the data table has no data.
			if(m_stage_effect[i] != null && m_stage_effect[i].m_stage_effect_data != null) {
				for(int j=0; j<m_stage_effect[i].m_stage_effect_data.attack_id.Length; ++j) {
					// The first matching attack in any slot ends the search with true.
					if(IsStatusChangeTypeInStageEffectAttack(st_type, m_stage_effect[i].m_stage_effect_data.attack_id[j])) {
						return true;
					}
				}
			}
		}
		return false;
	}

	
	//--------------------------------------------------
	// ステージ効果の攻撃に特定の状態変化が存在するか
	//--------------------------------------------------
	private bool IsStatusChangeTypeInStageEffectAttack(STATUS_CHANGE_TYPE st_type, int attack_id)
	{
		// 攻撃IDが存在しないならfalseを返す
		if(attack_id == 0) {
			// An id of 0 marks an empty attack entry.
			return false;
		}
		
		// 攻撃取得
		AttackData at_data = DataTableManager.GetData<AttackData>( attack_id );

		// 攻撃Hit
		for(int hit_count=0; hit_count<BtlDef.ATTACK_HIT_ONE_MAX; hit_count++) {
			if(at_data.hit[hit_count] != 0) {

				AttackHitData at_hit_data = DataTableManager.GetData<AttackHitData>( at_data.hit[hit_count] );
				
				// Each non-zero hit is checked for its status change. The search goes first by
				// type, then through the status change's own attack, recursing until a match is
				// found or there is nothing left to follow.
				if(at_hit_data.status_change != 0) {
					StatusChangeData at_st_data = DataTableManager.GetData<StatusChangeData>( at_hit_data.status_change );

					// 指定の状態変化がある場合、trueを返す
					if(at_st_data.st_type == st_type) {
						return true;
					}
					
					// 状態変化の中にも攻撃IDがある場合、再帰呼び出し
					if(at_st_data.at_id != 0) {
						if(IsStatusChangeTypeInStageEffectAttack(st_type, at_st_data.at_id)) {
							return true;
						}
					}
				}
			}
		}
		// 見つからない場合、falseを返す
		return false;
	}	
}
