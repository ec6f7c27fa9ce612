using UnityEngine;

/// <summary>
/// One stage effect of a quest battle: every STAGE_EFFECT_INTERVAL seconds its attacks' projectiles
/// fly from it at the player's first standing ship.
/// </summary>
public class StageEffectOne : MonoBehaviour
{
	public StageEffectData m_stage_effect_data;
	float m_elapsed;

	/// <summary>
	/// The effect stays hidden until the battle's Init.
	/// </summary>
	public void Load()
	{
		gameObject.SetActive(false);
	}

	public void Init()
	{
		gameObject.SetActive(true);
		m_elapsed = 0f;
	}

	public void Exec()
	{
		m_elapsed += Time.deltaTime;
		if (m_stage_effect_data == null || m_elapsed < BtlDef.STAGE_EFFECT_INTERVAL)
		{
			return;
		}
		m_elapsed = 0f;
		Ship target = null;
		foreach (Ship ship in BtlMain.GetBtlMain().GetBtlPlayer(PLAYER_TYPE.PLAYER).m_ship)
		{
			if (!ship.IsDead)
			{
				target = ship;
				break;
			}
		}
		if (target == null)
		{
			return;
		}
		foreach (int attack_id in m_stage_effect_data.attack_id)
		{
			AttackData attack = DataTableManager.GetData<AttackData>(attack_id);
			if (attack == null)
			{
				continue;
			}
			foreach (int fly_id in attack.fly)
			{
				if (fly_id != 0)
				{
					BtlMain.GetBtlMain().m_fly_manager.SetFlyObject((int)PLAYER_TYPE.ENEMY, null, null, attack, 0, fly_id, transform.position, 0f, false, null, target, target.transform.position, Vector3.zero);
				}
			}
		}
	}
}
