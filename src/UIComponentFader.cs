using UnityEngine;

/// <summary>
/// Fades a window in or out over m_duration seconds (the drawing is the renderer's part); IsFading
/// while it runs.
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
	float m_elapsed;

	public void StartFade(DIRECTION direction)
	{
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
		IsFading = m_elapsed < m_duration;
	}
}
