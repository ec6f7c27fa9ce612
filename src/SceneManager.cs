using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Changes the game's scenes, keeping the ones passed through so that BackScene returns to the
/// one before. IsDone is false while a scene loads (one frame).
/// </summary>
public class SceneManager : SingletonBase<SceneManager>
{
	public enum Type
	{
		Scene,
		Object,
	}

	public static bool IsDone = true;
	static readonly List<ChangeSceneParam> s_history = new List<ChangeSceneParam>();

	/// <summary>
	/// The scene shown now, or null before the first change.
	/// </summary>
	public static ChangeSceneParam Current
	{
		get { return s_history.Count > 0 ? s_history[s_history.Count - 1] : null; }
	}

	public static void ChangeScene(ChangeSceneParam param)
	{
		s_history.Add(param);
		Load(param);
	}

	public static void BackScene()
	{
		if (s_history.Count < 2)
		{
			return;
		}
		s_history.RemoveAt(s_history.Count - 1);
		Load(Current);
	}

	static void Load(ChangeSceneParam param)
	{
		IsDone = false;
		if (Instance != null)
		{
			Instance.StartCoroutine(LoadNextFrame(param));
		}
		else
		{
			UnityEngine.SceneManagement.SceneManager.LoadScene(param.scene.ToString());
			IsDone = true;
		}
	}

	static IEnumerator LoadNextFrame(ChangeSceneParam param)
	{
		yield return null;
		UnityEngine.SceneManagement.SceneManager.LoadScene(param.scene.ToString());
		IsDone = true;
	}
}
