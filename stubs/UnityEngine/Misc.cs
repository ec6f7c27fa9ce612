// Stand-in for the Unity engine's services (Debug, Resources, Application), the camera, and the
// few asset and attribute types the game's code names. Debug writes to the console; Resources answers from an
// asset table that the host fills (the engine's asset database); OpenURL prints and keeps the
// address, as there is no browser. Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void Break() { Console.WriteLine("Debug.Break"); }
	}

	public class Resources
	{
		static readonly Dictionary<string, Object> s_assets = new Dictionary<string, Object>();

		/// <summary>Puts an asset in the table under its path, as the engine's build would.</summary>
		public static void Add(string path, Object asset) { s_assets[path] = asset; }
		internal static void Clear() { s_assets.Clear(); }

		public static Object Load(string path)
		{
			return path != null && s_assets.TryGetValue(path, out Object asset) ? asset : null;
		}
	}

	public class Application
	{
		/// <summary>The last address that OpenURL was given.</summary>
		public static string lastOpenedURL;

		public static void OpenURL(string url)
		{
			lastOpenedURL = url;
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public class Texture : Object { }

	public class Camera : Behaviour
	{
		/// <summary>The first live, enabled camera in the scene.</summary>
		public static Camera main
		{
			get
			{
				foreach (Camera c in Object.FindObjectsOfType<Camera>()) { if (c.enabled) { return c; } }
				return null;
			}
		}
	}

	public sealed class Animation : Behaviour { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }
}
