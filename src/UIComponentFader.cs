using UnityEngine;

/// <summary>
/// Fades a window in or out over m_duration seconds; IsFading while it runs.
/// </summary>
public class UIComponentFader : MonoBehaviour
{
	public enum DIRECTION
	{
		IN,
		OUT,
	}

	[SerializeField] float m_duration = 0.3f;
	public bool IsFading;
	public float alpha = 1f;
	DIRECTION m_direction;
	float m_elapsed;

	public void StartFade(DIRECTION direction)
	{
		m_direction = direction;
		m_elapsed = 0f;
		IsFading = true;
	}

	void Update()
	{
		if (!IsFading)
		{
			return;
		}
		m_elapsed += Time.deltaTime;
		float t = Mathf.Clamp01(m_elapsed / m_duration);
		alpha = m_direction == DIRECTION.IN ? t : 1f - t;
		IsFading = t < 1f;
	}
}
