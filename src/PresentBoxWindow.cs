using UnityEngine;

/// <summary>
/// The present box, where rewards wait to be received.
/// </summary>
public class PresentBoxWindow : WindowSystem
{
	public static PresentBoxWindow CreateAndOpen()
	{
		GameObject go = new GameObject("PresentBoxWindow");
		go.transform.parent = UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG);
		PresentBoxWindow window = go.AddComponent<PresentBoxWindow>();
		window.Open();
		return window;
	}
}
