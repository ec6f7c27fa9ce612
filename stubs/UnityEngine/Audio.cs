// Stand-in for the Unity engine's audio (AudioClip, AudioSource). Sound is a device, so playing
// only notes and prints what plays. Not Unity's code.
using System;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		/// <summary>A clip of silence under that name.</summary>
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name };
		}
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = clip != null;
			Console.WriteLine("Audio " + gameObject.name + ": play " + (clip != null ? clip.name : "nothing"));
		}

		public void Stop()
		{
			if (isPlaying) { Console.WriteLine("Audio " + gameObject.name + ": stop " + clip.name); }
			isPlaying = false;
		}
	}
}
