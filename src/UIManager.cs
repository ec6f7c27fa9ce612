using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The UI root: one anchor object per panel type, made on first use, under which windows and
/// dialogs are placed.
/// </summary>
public static class UIManager
{
	static GameObject s_root;
	static readonly Dictionary<PANEL_TYPE, Transform> s_anchors = new Dictionary<PANEL_TYPE, Transform>();

	public static Transform GetAnchorTransform(PANEL_TYPE layer)
	{
		if (!s_root)
		{
			s_root = new GameObject("UIRoot");
			s_anchors.Clear();
		}
		Transform anchor;
		if (!s_anchors.TryGetValue(layer, out anchor))
		{
			anchor = new GameObject(layer.ToString()).transform;
			anchor.parent = s_root.transform;
			s_anchors[layer] = anchor;
		}
		return anchor;
	}

	/// <summary>
	/// A copy of the prefab at path, named name, under parent.
	/// </summary>
	public static GameObject Create(string path, Transform parent, string name)
	{
		GameObject go = Object.Instantiate(ResourceLoader.Load(path)) as GameObject;
		go.name = name;
		go.transform.parent = parent;
		return go;
	}

	/// <summary>
	/// Takes a window into the UI's keeping until DestroyUIObject: the anchor it was placed under
	/// holds it, so nothing more is kept here.
	/// </summary>
	public static void Manage(GameObject go)
	{
	}

	public static void DestroyUIObject(GameObject go)
	{
		Object.Destroy(go);
	}
}
