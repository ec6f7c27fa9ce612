/*
 * Builds one hidden item-pickup effect object for each enemy ship or hero that will drop an item,
 * in quest and test battles only. Each effect object is hooked to its carrier's death event, so
 * the effect shows up where that carrier dies. It also counts the expected normal and SP items.
 * Init reads the battle main's start data and enemy player, so those must exist before it runs.
 */
using UnityEngine;

/// <summary>
/// アイテム獲得演出を再生して管理してくれるクラス
/// ※基本親オブジェクトにアタッチすると管理してくれる
/// </summary>
public class BtlItemGetPlayManager : MonoBehaviour
{
	/// <summary>
	/// バトル終了時に戦艦から生成されるバトルアイコンのPrefab
	/// </summary>
	[SerializeField]
	private GameObject m_prefab;

	/// <summary>
	/// 獲得時に表示する
	/// </summary>
	public int m_total_item_count;
	public int m_total_sp_item_count;

	/// <summary>
	/// バトルオブジェクトのスケール調整
	/// </summary>
	[SerializeField]
	private float m_scale = 5.0f;

	[SerializeField]
	private float m_ship_offset_pos_y = 15.0f;
	[SerializeField]
	private float m_hero_offset_pos_y = 15.0f;

	public void Load()
	{
	}
	
	public void Init()
	{
		// Both counters start from zero on each Init, so they only count the effect objects
		// registered during this call.
		m_total_item_count = 0;
		m_total_sp_item_count = 0;
		
		BtlMain btl_main = BtlMain.GetBtlMain();
		BATTLE_ID  bid = btl_main.m_start_data.battle_id;
		if(bid == BATTLE_ID.QUEST || bid == BATTLE_ID.TEST) {
			//UR戦では出さないので、バトルが通常バトルならアイテム獲得プレイヤーを生成しておく
			BtlPlayer enemy_player = btl_main.GetBtlPlayer(PLAYER_TYPE.ENEMY);
			
			// A ship counts as a drop when is_drop equals 1, or for every ship when the forced
			// item-get test flag is on.
			foreach (Ship s in enemy_player.m_ship) {
				// アイテム獲得出来たら
				if (s.m_ship_all_data.is_drop == 1 || BtlDef.TEST_FORCE_ITEMGET) {
					BtlItemGetPlayer bfp = CreateItemGetPlayer();
					
					// SPTREASURE
					bool is_sptreasure = s.IsSPTreasureShip();
					bfp.IsSPTreasureShip = is_sptreasure;
					
					// 通常のTransTargetは設定しない
					bfp.TargetNode = s.transform;
					bfp.OffsetPosY = m_ship_offset_pos_y;
					
					// ダメージイベント発行時にイベント登録
					s.eventDead += bfp.Play;
					
					// SP treasure ships add to their own counter, so each ship adds to exactly one
					// of the two totals.
					if (is_sptreasure) {
						m_total_sp_item_count++;
						
					} else {
						m_total_item_count++;
						
					}
				}
			}
			
			foreach (CharaHero h in enemy_player.m_hero) {
				// Enemy hero slots can be empty, so null entries are skipped before the drop flag
				// is read.
				if (h != null) {
					if (h.m_item_drop) {
						BtlItemGetPlayer bfp = CreateItemGetPlayer();
						bfp.TargetNode = h.transform;
						bfp.OffsetPosY = m_hero_offset_pos_y;

						// ダメージイベント発行時にイベント登録
						h.eventDead += bfp.Play;
						
						// 武将のアイテム数は必ず１だから
						m_total_item_count++;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// プレイヤー生成
	/// </summary>
	private BtlItemGetPlayer CreateItemGetPlayer()
	{
		// The copy starts inactive, so nothing shows until Play activates it. It is parented under
		// this manager and scaled uniformly, so the default m_scale of 5.0 gives (5, 5, 5).
		GameObject player_object = Instantiate(m_prefab) as GameObject;
		player_object.SetActive(false);
		player_object.transform.parent = this.transform;
		player_object.transform.localScale = Vector3.one * m_scale;
		// The effect script is added at runtime, so the prefab itself does not need to carry it.
		return player_object.AddComponent<BtlItemGetPlayer>();
	}
}
