using System;
using UnityEngine;

/// <summary>
/// Plays one animation of m_length seconds; with eventType Finish it calls eventAnimationFinished
/// when the animation ends.
/// </summary>
public class AnimationPlayer : MonoBehaviour
{
	public enum EventType
	{
		None,
		Finish,
	}

	[SerializeField] float m_length = 0.5f;
	public EventType eventType;
	public Action eventAnimationFinished;
	float m_end = -1f;

	public void Play()
	{
		m_end = Time.time + m_length;
	}

	void Update()
	{
		if (m_end < 0f || Time.time < m_end)
		{
			return;
		}
		m_end = -1f;
		if (eventType == EventType.Finish && eventAnimationFinished != null)
		{
			eventAnimationFinished();
		}
	}
}
