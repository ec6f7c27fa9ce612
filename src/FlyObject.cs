using UnityEngine;

/// <summary>
/// One projectile of the pool. SetFlyData readies it (WAIT); its next Exec fires it (PLAY), and it
/// flies to its target in FLY_TIME seconds and ends there (END), free for reuse.
/// </summary>
public class FlyObject : MonoBehaviour
{
	public FLY_FLAG m_flag = FLY_FLAG.NONE;
	public int m_owner_pl_idx;
	public int m_fly_id;
	public BtlObject m_owner;

	GameObject m_model;
	Vector3 m_from;
	Vector3 m_to;
	Transform m_target;
	float m_time;

	public void Load(int owner_pl_idx, int fly_id, GameObject fly_pf)
	{
		m_owner_pl_idx = owner_pl_idx;
		m_fly_id = fly_id;
		if (fly_pf != null)
		{
			m_model = Instantiate(fly_pf) as GameObject;
			m_model.transform.parent = transform;
		}
	}

	public void Init()
	{
		m_flag = FLY_FLAG.END;
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Readies the projectile from pos (plus offset_pos, unless no_set_pos keeps where it is) to
	/// its target: the target object, else the target ship, else the tapped point.
	/// </summary>
	public void SetFlyData(BtlObject owner, CharaHero owner_chara, AttackData attack_data, int attack_motion_id, Vector3 pos, float rot_y, bool no_time_stop, BtlObject tgt_object, Ship tgt_ship, Vector3 tgt_tap_pos, Vector3 offset_pos, float offset_rot_y, bool no_set_pos)
	{
		m_owner = owner;
		if (!no_set_pos)
		{
			transform.position = pos + offset_pos;
		}
		m_target = tgt_object != null ? tgt_object.transform : tgt_ship != null ? tgt_ship.transform : null;
		m_to = tgt_tap_pos;
		m_time = 0f;
		m_flag = FLY_FLAG.WAIT;
		gameObject.SetActive(true);
	}

	public void Exec()
	{
		if (m_flag == FLY_FLAG.WAIT)
		{
			m_from = transform.position;
			m_flag = FLY_FLAG.PLAY;
			return;
		}
		if (m_flag != FLY_FLAG.PLAY)
		{
			return;
		}
		if (m_target != null)
		{
			m_to = m_target.position;
		}
		m_time += Time.deltaTime;
		float t = Mathf.Clamp01(m_time / BtlDef.FLY_TIME);
		transform.position = m_from + (m_to - m_from) * t;
		if (t >= 1f)
		{
			m_flag = FLY_FLAG.END;
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// A projectile still waiting for its attack is dropped.
	/// </summary>
	public void CancelWaitFlyData()
	{
		if (m_flag == FLY_FLAG.WAIT)
		{
			m_flag = FLY_FLAG.END;
			gameObject.SetActive(false);
		}
	}
}
