using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene-resident screens open now, the latest last.
/// </summary>
public static class StaticManager
{
	static readonly List<GameObject> s_objects = new List<GameObject>();

	public static void Push(GameObject go)
	{
		s_objects.Add(go);
	}

	public static void Pop(GameObject go)
	{
		s_objects.Remove(go);
	}
}
