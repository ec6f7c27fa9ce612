using System;
using UnityEngine;

/// <summary>
/// Shows explanation pictures one at a time; each tap shows the next, and the tap on the last
/// closes it and calls eventClosed. A picture missing from the assets shows blank.
/// </summary>
public class PictureExplanation : MonoBehaviour
{
	public Action eventClosed;
	UITexture m_texture;
	string[] m_paths = new string[0];
	int m_page;

	public static PictureExplanation Create(PANEL_TYPE layer)
	{
		GameObject go = new GameObject("PictureExplanation");
		go.transform.parent = UIManager.GetAnchorTransform(layer);
		PictureExplanation window = go.AddComponent<PictureExplanation>();
		window.m_texture = go.AddComponent<UITexture>();
		return window;
	}

	/// <summary>
	/// The pictures come from the resources' textures when from_resources is set, else from the
	/// downloaded ones.
	/// </summary>
	public void SetPictures(bool from_resources, string[] tex_names)
	{
		tex_names = tex_names ?? new string[0];
		m_paths = new string[tex_names.Length];
		for (int i = 0; i < tex_names.Length; i++)
		{
			m_paths[i] = (from_resources ? HelpExplainTex.RESOURCES_PATH : HelpExplainTex.PATH) + tex_names[i];
		}
		m_page = 0;
		Show();
	}

	void Show()
	{
		m_texture.mainTexture = m_page < m_paths.Length ? Resources.Load(m_paths[m_page]) as Texture : null;
	}

	void OnClick()
	{
		m_page++;
		if (m_page < m_paths.Length)
		{
			Show();
			return;
		}
		Destroy(gameObject);
		if (eventClosed != null)
		{
			eventClosed();
		}
	}
}
