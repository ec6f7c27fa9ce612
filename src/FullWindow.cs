using UnityEngine;

/// <summary>
/// The full-screen frame with its top bar: a background that can be hidden, and a close button
/// that calls CloseButtonDelegate.
/// </summary>
public class FullWindow : MonoBehaviour
{
	[SerializeField] GameObject m_bg;
	[SerializeField] GameObject m_close_button;

	public bool BgVisible
	{
		get { return m_bg.activeSelf; }
		set { m_bg.SetActive(value); }
	}

	public UIEventListener.VoidDelegate CloseButtonDelegate
	{
		get { return UIEventListener.Get(m_close_button).onClick; }
		set { UIEventListener.Get(m_close_button).onClick = value; }
	}
}
