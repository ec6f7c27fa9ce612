using System;
using UnityEngine;

namespace Drama
{
	/// <summary>
	/// The screen's fade: a colour over the screen, moved to a target colour over a time. The done
	/// delegate is called once each fade reaches its colour.
	/// </summary>
	public class DramaFade : MonoBehaviour
	{
		public bool IsDone = true;
		Color m_color = Color.clear;
		Color m_from;
		Color m_to;
		float m_duration;
		float m_elapsed;
		Action m_on_done;

		public void Begin(Color color, float duration)
		{
			m_from = m_color;
			m_to = color;
			m_duration = duration;
			m_elapsed = 0f;
			IsDone = false;
		}

		public void SetColor(Color color)
		{
			m_color = color;
		}

		public Color GetColor()
		{
			return m_color;
		}

		public void SetDoneDelegate(Action on_done)
		{
			m_on_done = on_done;
		}

		void Update()
		{
			if (IsDone)
			{
				return;
			}
			m_elapsed += Time.deltaTime;
			float t = m_duration <= 0f ? 1f : Mathf.Clamp01(m_elapsed / m_duration);
			m_color = new Color(m_from.r + (m_to.r - m_from.r) * t, m_from.g + (m_to.g - m_from.g) * t, m_from.b + (m_to.b - m_from.b) * t, m_from.a + (m_to.a - m_from.a) * t);
			if (t >= 1f)
			{
				m_color = m_to;
				IsDone = true;
				if (m_on_done != null)
				{
					m_on_done();
				}
			}
		}
	}
}
