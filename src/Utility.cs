/*
 * Sets a layer on an object and, recursively, on every object beneath it.
 */
using UnityEngine;

/// <summary>
/// General helpers.
/// </summary>
public static class Utility
{
	public static void SetLayerRecursively(GameObject go, int layer)
	{
		go.layer = layer;
		foreach (Transform child in go.transform)
		{
			SetLayerRecursively(child.gameObject, layer);
		}
	}
}
