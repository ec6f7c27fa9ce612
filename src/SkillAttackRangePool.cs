using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Pools three skill range effects: a circle at pool index 0, a straight line at 1 and a fading
/// straight line at 2. Each Show method takes a pooled object once and caches its script in a
/// static field. It then shows the object and registers its animation with the skill manager. Each
/// Hide method releases its pool index and clears the cache, so the next Show takes a fresh object.
/// The static methods do nothing while no pool instance exists.
/// </summary>
public class SkillAttackRangePool : ObjectPoolBase<SkillAttackRangePool>
{

	[SerializeField]
	private GameObject m_skill_circle_prefab;	// 丸いアニメーションのプレファブ

	[SerializeField]
	private int m_skill_circle_max;				// 同時に使用できる丸いアニメーションの数

	[SerializeField]
	private GameObject m_skill_straight_prefab;	// 直線のアニメーションのプレファブ

	[SerializeField]
	private int m_skill_straight_max;			// 同時に使用できる直線のアニメーションの数

	[SerializeField]
	private GameObject m_skill_straight_grad_prefab;	// 徐々に消える直線のアニメーションのプレファブ

	[SerializeField]
	private int m_skill_straight_grad_max;		// 同時に使用できる徐々に消える直線のアニメーションの数

	// 丸いアニメーションのスクリプト
	private static SkillAttackRangeCircle s_skill_circle = null;

	// 直線のアニメーションのスクリプト
	private static SkillAttackRangeStraight s_skill_straight = null;

	// 徐々に消える直線のアニメーションのスクリプト
	private static SkillAttackRangeStraight s_skill_straight_grad = null;

	//オブジェクトプールの生成
	public override void LoadPoolObject() 
	{
		List<PoolData> datas = new List<PoolData>();

		PoolData data1 = new PoolData();
		data1.prefab = m_skill_circle_prefab;
		data1.max_count = m_skill_circle_max;
		data1.prepare_count = 0;
		
		PoolData data2 = new PoolData();
		data2.prefab = m_skill_straight_prefab;
		data2.max_count = m_skill_straight_max;
		data2.prepare_count = 0;
		
		PoolData data3 = new PoolData();
		data3.prefab = m_skill_straight_grad_prefab;
		data3.max_count = m_skill_straight_grad_max;
		data3.prepare_count = 0;

		// The add order sets the indices 0, 1 and 2 that the Show and Hide methods pass to
		// GetPooledObject and Relase. Reordering these lines would swap effects.
		datas.Add(data1);
		datas.Add(data2);
		datas.Add(data3);

		m_pool_data = datas.ToArray();
		
		// The base load runs only after m_pool_data holds all three entries.
		base.LoadPoolObject();
	}

	public static void Load()
	{
		// Without a pool instance, no pool data is built.
		if( ObjectPoolBase<SkillAttackRangePool>.Instance) {
			ObjectPoolBase<SkillAttackRangePool>.Instance.LoadPoolObject();
		}
	}	

	//--------------------------------------------------
	// 丸いアニメーションのオブジェクト表示
	//--------------------------------------------------
	public static void ShowSkillAttackRangeCircle(Vector3 pos, float rot_y, float outer_range, float inner_range, bool turn)
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			// プールにあるオブジェクトを表示する
			
			// 表示するときにアクセスしやすいように、予めスクリプトを変数に格納しておく
			if(s_skill_circle == null) {
				GameObject obj = ObjectPoolBase<SkillAttackRangePool>.Instance.GetPooledObject(0);
				// If the pool gives nothing, the cache stays null and nothing is shown; the next
				// call tries again.
				if(obj) {
					s_skill_circle = obj.GetComponentInChildren<SkillAttackRangeCircle>();
				}
			}
			
			if(null != s_skill_circle) {
				// オブジェクトを表示するとき、親オブジェクトの回転/拡縮情報を渡す.
				s_skill_circle.Show(pos, rot_y, outer_range, turn);

				// 使用するアニメーションクリップを登録する.
				Animation em_anim = s_skill_circle.gameObject.GetComponentInChildren<Animation>();
				// The animation is registered on every Show call, including repeat shows of the
				// cached object.
				BtlMain.GetBtlMain().m_skill_manager.AddSkillAnimation(em_anim);
			}			
		}
	}
	
	//--------------------------------------------------
	// 丸いアニメーションのオブジェクト非表示
	//--------------------------------------------------
	public static void HideSkillAttackRangeCircle()
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			// プールから引数が一致するオブジェクトを削除する.
			ObjectPoolBase<SkillAttackRangePool>.Instance.Relase(0);

			// 参照をクリア.
			s_skill_circle = null;
		}
	}

	//--------------------------------------------------
	// 丸いアニメーションのオブジェクトすべて非表示
	//--------------------------------------------------
	public static void HideSkillAttackRangeCircleAll()
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			// プール内のオブジェクトをすべて削除
			ObjectPoolBase<SkillAttackRangePool>.Instance.RelaseAll();
			
			// 参照をクリア.
			s_skill_circle = null;

			// 直線も例外ではないので参照をクリア
			s_skill_straight = null;
			s_skill_straight_grad = null;
		}
	}

	//--------------------------------------------------
	// 直線のアニメーションのオブジェクト表示
	//--------------------------------------------------
	public static void ShowSkillAttackRangeStraight(Vector3 pos, float rot_x, float rot_y, float scale_z, bool turn)
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			
			// プールにあるオブジェクトを表示する.
			
			// 表示するときにアクセスしやすいように.
			// 予めスクリプトを変数に格納しておく
			if(s_skill_straight == null) {
				// Pool index 1 matches the second entry added in LoadPoolObject.
				GameObject obj = ObjectPoolBase<SkillAttackRangePool>.Instance.GetPooledObject(1);
				if(obj) {
					s_skill_straight = obj.GetComponentInChildren<SkillAttackRangeStraight>();
				}
			}
			
			if(null != s_skill_straight) {
				// オブジェクトを表示するとき、親オブジェクトの回転/拡縮情報を渡す.
				s_skill_straight.Show(pos, rot_x, rot_y, scale_z, turn);

				// 使用するアニメーションクリップを登録する.
				Animation em_anim = s_skill_straight.gameObject.GetComponentInChildren<Animation>();
				BtlMain.GetBtlMain().m_skill_manager.AddSkillAnimation(em_anim);
			}
		}
	}

	//--------------------------------------------------
	// 直線のアニメーションのオブジェクト非表示
	//--------------------------------------------------
	public static void HideSkillAttackRangeStraight()
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			// プールから引数が一致するオブジェクトを削除する.
			ObjectPoolBase<SkillAttackRangePool>.Instance.Relase(1);

			// 参照をクリア.
			s_skill_straight = null;
		}

	}

	//--------------------------------------------------
	// 徐々に消える直線のアニメーションのオブジェクト表示
	//--------------------------------------------------
	public static void ShowSkillAttackRangeStraightGrad(Vector3 pos, float rot_x, float rot_y, float scale_z, bool turn)
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			
			// プールにあるオブジェクトを表示する.
			
			// オブジェクトを表示するときにアクセスしやすいように.
			// 予めスクリプトを変数に格納しておく
			if(s_skill_straight_grad == null) {
				// The fading line uses the same script type as the straight line but its own pool
				// index 2 and its own cache.
				GameObject obj = ObjectPoolBase<SkillAttackRangePool>.Instance.GetPooledObject(2);
				if(obj) {
					s_skill_straight_grad = obj.GetComponentInChildren<SkillAttackRangeStraight>();
				}
			}
			
			if(null != s_skill_straight_grad) {
				// オブジェクトを表示するとき、親オブジェクトの回転/拡縮情報を渡す.
				s_skill_straight_grad.Show(pos, rot_x, rot_y, scale_z, turn);

				// 使用するアニメーションクリップを登録する.
				Animation em_anim = s_skill_straight_grad.gameObject.GetComponentInChildren<Animation>();
				BtlMain.GetBtlMain().m_skill_manager.AddSkillAnimation(em_anim);
			}
		}
	}

	//--------------------------------------------------
	// 徐々に消える直線のアニメーションのオブジェクト非表示
	//--------------------------------------------------
	public static void HideSkillAttackRangeStraightGrad()
	{
		if(ObjectPoolBase<SkillAttackRangePool>.Instance != null) {
			// プールから引数が一致するオブジェクトを削除する.
			ObjectPoolBase<SkillAttackRangePool>.Instance.Relase(2);

			// 参照をクリア.
			s_skill_straight_grad = null;
		}

	}	
}
