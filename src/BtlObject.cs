using System;
using UnityEngine;

/// <summary>
/// A thing in battle that can be hit: its life, and eventDead, raised once when its HP reaches 0.
/// </summary>
public class BtlObject : MonoBehaviour
{
	public LifePoint m_life = new LifePoint();
	public Action eventDead;

	public bool IsDead { get { return m_life.m_hp <= 0; } }

	public void SetHP(int hp)
	{
		m_life.m_max_hp = hp;
		m_life.m_hp = hp;
	}

	public void Damage(int damage)
	{
		if (IsDead)
		{
			return;
		}
		m_life.Add(-damage);
		if (IsDead && eventDead != null)
		{
			eventDead();
		}
	}
}
