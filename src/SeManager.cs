using UnityEngine;

/// <summary>
/// Plays sound effects, one at a time. An SE is loaded from Sound/SE/&lt;name&gt;; a missing one plays
/// as silence under its name. The player is kept across scene loads.
/// </summary>
public static class SeManager
{
	const string PATH = "Sound/SE/";
	static AudioSource s_source;

	public static void PlaySE(string name)
	{
		if (!s_source)
		{
			s_source = new GameObject("SeManager").AddComponent<AudioSource>();
			Object.DontDestroyOnLoad(s_source.gameObject);
		}
		s_source.clip = (Resources.Load(PATH + name) as AudioClip) ?? AudioClip.Create(name, 1, 1, 44100, false);
		s_source.Play();
	}

	public static void StopSE()
	{
		if (s_source)
		{
			s_source.Stop();
		}
	}
}
