// Stand-in for the Unity engine's scene loading (UnityEngine.SceneManagement). Scenes are not
// written, so loading one only notes and prints its name; the objects that stand in it are the
// host's part. Not Unity's code.
using System;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene s_active;

		public static void LoadScene(string sceneName)
		{
			s_active = new Scene { name = sceneName };
			Console.WriteLine("Scene loaded: " + sceneName);
		}

		public static Scene GetActiveScene() { return s_active; }
	}
}
