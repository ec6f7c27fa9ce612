// Stand-in for the Unity engine's scene loading (UnityEngine.SceneManagement). Scenes are not
// written, so loading one destroys the objects of the scene before (but those kept by
// DontDestroyOnLoad), notes and prints its name and tells sceneLoaded, through which the host
// creates the scene's objects. Not Unity's code.
using System;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		static Scene s_active;

		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		public static void LoadScene(string sceneName)
		{
			foreach (GameObject go in Engine.s_roots.ToArray())
			{
				if (!go.m_keep) { Object.Destroy(go); }
			}
			s_active = new Scene { name = sceneName };
			Console.WriteLine("Scene loaded: " + sceneName);
			if (sceneLoaded != null) { sceneLoaded(s_active, LoadSceneMode.Single); }
		}

		public static Scene GetActiveScene() { return s_active; }
	}
}
