// Stand-in for the Unity player's frame loop: not a Unity API. The host (or a test), playing the
// player's part, calls Engine.Frame() once per frame: Start once, then Update, of every active and
// enabled behaviour, then one step of each running coroutine. Game time advances a fixed step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FRAME_TIME = 1f / 30f;

		internal static readonly List<GameObject> s_roots = new List<GameObject>();
		static readonly Dictionary<(Type, string), MethodInfo> s_messages = new Dictionary<(Type, string), MethodInfo>();


		public static void Frame()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject root in s_roots.ToArray()) { Collect(root, live); }
			foreach (MonoBehaviour mb in live)
			{
				if (mb.m_destroyed || !mb.enabled || mb.m_started) { continue; }
				mb.m_started = true;
				Call(mb, "Start");
			}
			foreach (MonoBehaviour mb in live)
			{
				if (!mb.m_destroyed && mb.enabled && mb.gameObject.IsLive) { Call(mb, "Update"); }
			}
			foreach (MonoBehaviour mb in live)
			{
				// Coroutines go on while the object is active, even on a disabled behaviour.
				foreach (Routine r in mb.m_routines.ToArray())
				{
					if (mb.m_destroyed || !mb.gameObject.IsLive) { break; }
					if (mb.m_routines.Contains(r) && !r.Step()) { mb.m_routines.Remove(r); }
				}
			}
			Time.time += FRAME_TIME;
		}

		/// <summary>
		/// Runs frames, a millisecond of real time apart so that the network can answer, until the
		/// condition holds or the real time runs out; tells whether it held.
		/// </summary>
		public static bool RunUntil(Func<bool> done, double real_seconds = 10)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(real_seconds);
			while (!done())
			{
				if (DateTime.UtcNow > end) { return false; }
				Frame();
				System.Threading.Thread.Sleep(1);
			}
			return true;
		}

		/// <summary>Destroys every object in the scene and empties the asset table: a new scene.</summary>
		public static void Reset()
		{
			foreach (GameObject go in s_roots.ToArray()) { Object.Destroy(go); }
			s_roots.Clear();
			Resources.Clear();
			Application.lastOpenedURL = null;
		}

		static void Collect(GameObject go, List<MonoBehaviour> into)
		{
			if (!go.IsLive) { return; }
			foreach (Component c in go.Components)
			{
				if (c is MonoBehaviour mb) { into.Add(mb); }
			}
			foreach (Transform child in go.transform.m_children.ToArray()) { Collect(child.gameObject, into); }
		}

		internal static void Call(Component target, string message)
		{
			MethodInfo m = Find(target.GetType(), message);
			if (m == null) { return; }
			object result = m.Invoke(target, null);
			// A Start or similar message written as a coroutine runs as one.
			if (result is IEnumerator e && target is MonoBehaviour mb) { mb.StartCoroutine(e); }
		}

		static MethodInfo Find(Type type, string message)
		{
			if (s_messages.TryGetValue((type, message), out MethodInfo found)) { return found; }
			for (Type t = type; t != null && t != typeof(Component); t = t.BaseType)
			{
				found = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (found != null) { break; }
			}
			s_messages[(type, message)] = found;
			return found;
		}

		/// <summary>One running coroutine: a stack of enumerators, the innermost running first.</summary>
		internal sealed class Routine
		{
			readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
			object m_wait;

			public Routine(IEnumerator e) { m_stack.Push(e); }

			/// <summary>Runs to the next wait; false once the coroutine has ended.</summary>
			public bool Step()
			{
				if (m_wait is WaitForSeconds w && Time.time < w.m_until) { return true; }
				if (m_wait is CustomYieldInstruction y && y.keepWaiting) { return true; }
				m_wait = null;
				while (m_stack.Count > 0)
				{
					IEnumerator top = m_stack.Peek();
					if (!top.MoveNext()) { m_stack.Pop(); continue; }
					object current = top.Current;
					if (current is IEnumerator inner) { m_stack.Push(inner); continue; }
					if (current is WaitForSeconds ws) { ws.m_until = Time.time + ws.m_seconds; }
					m_wait = current;
					return true;
				}
				return false;
			}
		}
	}

	public static class Time
	{
		/// <summary>Game time in seconds, advanced FRAME_TIME by each frame.</summary>
		public static float time { get; internal set; }
		/// <summary>Each frame is one fixed step of game time.</summary>
		public static float deltaTime { get { return Engine.FRAME_TIME; } }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float m_seconds;
		internal float m_until;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
	}

	public abstract class CustomYieldInstruction
	{
		public abstract bool keepWaiting { get; }
	}
}
