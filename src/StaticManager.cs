using UnityEngine;

/// <summary>
/// Told of the scene-resident screens as they open (Push) and close (Pop). Nothing here reads
/// which are open, so nothing is kept.
/// </summary>
public static class StaticManager
{
	public static void Push(GameObject go)
	{
	}

	public static void Pop(GameObject go)
	{
	}
}
