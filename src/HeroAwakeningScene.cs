using System;
using UnityEngine;

/// <summary>
/// The hero awakening cut-in. IsValid is set when a hero has just awoken; Create plays it, and
/// its end (the player's tap on it) calls on_finished and clears IsValid.
/// </summary>
public class HeroAwakeningScene : MonoBehaviour
{
	public static bool IsValid;
	Action m_on_finished;

	public static HeroAwakeningScene Create(Action on_finished)
	{
		GameObject go = new GameObject("HeroAwakeningScene");
		go.transform.parent = UIManager.GetAnchorTransform(PANEL_TYPE.UI_DRAMA);
		HeroAwakeningScene scene = go.AddComponent<HeroAwakeningScene>();
		scene.m_on_finished = on_finished;
		return scene;
	}

	void OnClick()
	{
		IsValid = false;
		Destroy(gameObject);
		if (m_on_finished != null)
		{
			m_on_finished();
		}
	}
}
