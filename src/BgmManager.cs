using UnityEngine;

/// <summary>
/// Plays one background music at a time, in a loop. A BGM is loaded from Sound/BGM/&lt;name&gt;; a
/// missing one plays as silence under its name. The player is kept across scene loads.
/// </summary>
public static class BgmManager
{
	const string PATH = "Sound/BGM/";
	static AudioSource s_source;

	public static void StartBGM(string name)
	{
		AudioSource source = Source();
		source.Stop();
		source.clip = (Resources.Load(PATH + name) as AudioClip) ?? AudioClip.Create(name, 1, 1, 44100, false);
		source.loop = true;
		source.Play();
	}

	public static void StopBGM()
	{
		Source().Stop();
	}

	static AudioSource Source()
	{
		if (!s_source)
		{
			s_source = new GameObject("BgmManager").AddComponent<AudioSource>();
			Object.DontDestroyOnLoad(s_source.gameObject);
		}
		return s_source;
	}
}
