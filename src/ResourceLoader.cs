/// <summary>
/// Loads an asset by its project path ("Assets/Resources/....prefab"), through the engine's
/// resources under the path that Resources.Load takes (no folder prefix, no extension).
/// </summary>
public static class ResourceLoader
{
	const string RESOURCES = "Assets/Resources/";

	public static UnityEngine.Object Load(string path)
	{
		if (path.StartsWith(RESOURCES))
		{
			path = path.Substring(RESOURCES.Length);
		}
		int dot = path.LastIndexOf('.');
		if (dot > path.LastIndexOf('/'))
		{
			path = path.Substring(0, dot);
		}
		return UnityEngine.Resources.Load(path);
	}
}
