// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform): a real object tree, with Unity's messages (Awake, Start,
// Update, OnDestroy) called by name as the engine does. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool m_destroyed;

		public static implicit operator bool(Object exists)
		{
			return !ReferenceEquals(exists, null) && !exists.m_destroyed;
		}

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool a_null = !a, b_null = !b;
			if (a_null || b_null) { return a_null && b_null; }
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }
		public override int GetHashCode() { return base.GetHashCode(); }
		/// <summary>
		/// Gives the name alone; Unity's ToString gives the name followed by the type in
		/// parentheses.
		/// </summary>
		public override string ToString() { return name; }

		public static Object Instantiate(Object original)
		{
			if (!original) { throw new ArgumentException("The Object you want to instantiate is null."); }
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = GameObject.CloneTree(source);
			return original is GameObject ? copy : copy.FindCopyOf((Component)original);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Instantiate((Object)original);
		}

		/// <summary>Keeps a root object, with its children, when a scene load destroys the scene's objects.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).m_keep = true;
		}

		public static void Destroy(Object obj)
		{
			// Destroys at once, children first, calling OnDestroy right away; Unity waits until
			// the end of the current frame.
			if (!obj) { return; }
			if (obj is GameObject go) { go.DestroyTree(); return; }
			Component c = (Component)obj;
			c.gameObject.RemoveComponent(c);
		}

		/// <summary>Every live component of that type in the scene.</summary>
		public static T[] FindObjectsOfType<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (GameObject root in Engine.s_roots.ToArray()) { root.CollectLive(found); }
			return found.ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject m_game_object;
		internal bool m_awoken;

		public GameObject gameObject { get { return m_game_object; } }
		public Transform transform { get { return m_game_object.transform; } }
		public T GetComponent<T>() { return m_game_object.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return m_game_object.GetComponentInChildren<T>(); }
		public void SendMessage(string method_name) { m_game_object.SendMessage(method_name); }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_started;
		internal readonly List<Engine.Routine> m_routines = new List<Engine.Routine>();

		/// <summary>
		/// Returns nothing, unlike Unity, which returns a Coroutine handle that StopCoroutine can
		/// take.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Routine r = new Engine.Routine(routine);
			m_routines.Add(r);
			// The engine runs a new coroutine up to its first yield at once.
			if (!r.Step()) { m_routines.Remove(r); }
		}

		public void StopAllCoroutines() { m_routines.Clear(); }
	}

	public sealed class GameObject : Object
	{
		readonly List<Component> m_components = new List<Component>();
		bool m_active_self = true;
		internal bool m_asset;
		internal bool m_keep;

		public GameObject(string name)
		{
			this.name = name;
			Transform t = new Transform();
			t.m_game_object = this;
			m_components.Add(t);
			Engine.s_roots.Add(this);
		}

		/// <summary>A prefab: an object kept out of the scene, whose components neither wake nor update.</summary>
		public static GameObject CreateAsset(string name)
		{
			GameObject go = new GameObject(name);
			go.m_asset = true;
			Engine.s_roots.Remove(go);
			return go;
		}

		public Transform transform { get { return (Transform)m_components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_active_self; } }
		/// <summary>
		/// Any int is kept; Unity accepts only layers 0 to 31 and reports an error for others.
		/// </summary>
		public int layer { get; set; }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = transform; t != null; t = t.m_parent)
				{
					if (!t.gameObject.m_active_self) { return false; }
				}
				return true;
			}
		}

		internal bool IsLive { get { return !m_destroyed && !Root.m_asset && activeInHierarchy; } }
		GameObject Root { get { Transform t = transform; while (t.m_parent != null) { t = t.m_parent; } return t.gameObject; } }
		internal IEnumerable<Component> Components { get { return m_components.ToArray(); } }

		/// <summary>
		/// Only the flag changes, and on true the not-yet-woken components get Awake; Unity also
		/// sends OnEnable and OnDisable.
		/// </summary>
		public void SetActive(bool value)
		{
			m_active_self = value;
			if (value) { WakeTree(); }
		}

		public T AddComponent<T>() where T : Component
		{
			T c = (T)Activator.CreateInstance(typeof(T), true);
			c.m_game_object = this;
			// Copies the name once, so a later rename of the object leaves it stale; a Unity
			// component's name always is its object's.
			c.name = name;
			m_components.Add(c);
			if (IsLive) { Wake(c); }
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_components)
			{
				if (c is T t) { return t; }
			}
			return default(T);
		}

		/// <summary>
		/// Inactive children are searched too; Unity's form without includeInactive returns only
		/// components on active objects.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			if (found != null) { return found; }
			foreach (Transform child in transform.m_children)
			{
				found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) { return found; }
			}
			return default(T);
		}

		/// <summary>Calls the named message on every component that has it, as the engine does.</summary>
		public void SendMessage(string method_name)
		{
			// A message no component has is passed over silently; Unity by default logs an error
			// that it has no receiver.
			foreach (Component c in Components) { Engine.Call(c, method_name); }
		}

		internal void CollectLive<T>(List<T> into) where T : Component
		{
			if (!IsLive) { return; }
			foreach (Component c in m_components) { if (c is T t) { into.Add(t); } }
			foreach (Transform child in transform.m_children) { child.gameObject.CollectLive(into); }
		}

		internal void WakeTree()
		{
			if (!IsLive) { return; }
			foreach (Component c in Components) { if (!c.m_awoken) { Wake(c); } }
			foreach (Transform child in transform.m_children.ToArray()) { child.gameObject.WakeTree(); }
		}

		static void Wake(Component c)
		{
			c.m_awoken = true;
			Engine.Call(c, "Awake");
		}

		internal void RemoveComponent(Component c)
		{
			if (c.m_destroyed) { return; }
			c.m_destroyed = true;
			if (c.m_awoken) { Engine.Call(c, "OnDestroy"); }
			m_components.Remove(c);
		}

		internal void DestroyTree()
		{
			if (m_destroyed) { return; }
			foreach (Transform child in transform.m_children.ToArray()) { child.gameObject.DestroyTree(); }
			for (int i = m_components.Count - 1; i > 0; i--) { RemoveComponent(m_components[i]); }
			m_destroyed = true;
			transform.m_destroyed = true;
			transform.parent = null;
			Engine.s_roots.Remove(this);
		}

		// ---- Instantiate: copies the tree, then points references inside it at the copies.
		internal static GameObject CloneTree(GameObject source)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source, map);
			foreach (Object o in map.Values)
			{
				if (o is Component c && !(c is Transform)) { Remap(c, map); }
			}
			copy.name = source.name + "(Clone)";
			copy.WakeTree();
			return copy;
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.m_active_self = source.m_active_self;
			copy.layer = source.layer;
			copy.transform.position = source.transform.position;
			copy.transform.rotation = source.transform.rotation;
			copy.transform.localScale = source.transform.localScale;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.m_components)
			{
				if (c is Transform) { continue; }
				Component cc = (Component)CopySerialized(c);
				cc.m_game_object = copy;
				copy.m_components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.m_children)
			{
				CopyTree(child.gameObject, map).transform.parent = copy.transform;
			}
			return copy;
		}

		/// <summary>
		/// A new instance, as the engine makes one (field initializers run), given the original's
		/// serialized fields: public and [SerializeField] ones, and the widget kit's own state.
		/// </summary>
		static object CopySerialized(object original)
		{
			object copy = Activator.CreateInstance(original.GetType(), true);
			for (Type t = original.GetType(); t != null; t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				bool widget_kit = t.Assembly.GetName().Name == "NGUI";
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = engine ? f.Name.Contains("k__BackingField")
						: widget_kit || ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized);
					if (serialized && !f.IsInitOnly) { f.SetValue(copy, f.GetValue(original)); }
				}
			}
			return copy;
		}


		static void Remap(object c, Dictionary<Object, Object> map)
		{
			for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component) && t != null; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(c);
					if (v is Array a && !f.FieldType.GetElementType().IsValueType)
					{
						Array na = (Array)a.Clone();
						for (int i = 0; i < na.Length; i++) { na.SetValue(Mapped(na.GetValue(i), map), i); }
						f.SetValue(c, na);
					}
					else if (v is IList list && !(v is Array))
					{
						IList nl = (IList)Activator.CreateInstance(v.GetType());
						foreach (object e in list) { nl.Add(Mapped(e, map)); }
						f.SetValue(c, nl);
					}
					else
					{
						object mapped = Mapped(v, map);
						if (!ReferenceEquals(mapped, v)) { f.SetValue(c, mapped); }
					}
				}
			}
		}

		/// <summary>
		/// A value as the copy holds it: an object of the copied tree becomes its copy, and a
		/// serializable class held by value is copied, as the engine copies it.
		/// </summary>
		static object Mapped(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) { return map.TryGetValue(o, out Object mapped) ? mapped : o; }
			if (v != null && v.GetType().IsClass && !(v is IList) && !(v is Delegate) && v.GetType().IsSerializable && v.GetType().Assembly != typeof(object).Assembly)
			{
				object copy = CopySerialized(v);
				Remap(copy, map);
				return copy;
			}
			return v;
		}

		internal Component FindCopyOf(Component original)
		{
			int index = original.gameObject.m_components.IndexOf(original);
			return m_components[index];
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform m_parent;
		internal readonly List<Transform> m_children = new List<Transform>();

		/// <summary>
		/// A stored value with no hierarchy behind it: moving or reparenting an ancestor leaves a
		/// child's position as it was, unlike Unity's world position.
		/// </summary>
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;
		public int childCount { get { return m_children.Count; } }
		public Transform GetChild(int index) { return m_children[index]; }
		/// <summary>
		/// Walks a snapshot of the children, so changes during the loop are not seen; Unity's
		/// enumerator reads the live child list by index.
		/// </summary>
		public IEnumerator GetEnumerator() { return m_children.ToArray().GetEnumerator(); }

		public Transform parent
		{
			get { return m_parent; }
			set
			{
				if (m_parent != null) { m_parent.m_children.Remove(this); }
				else { Engine.s_roots.Remove(gameObject); }
				m_parent = value;
				if (value != null) { value.m_children.Add(this); }
				else if (!gameObject.m_destroyed && !gameObject.m_asset) { Engine.s_roots.Add(gameObject); }
				gameObject.WakeTree();
			}
		}

		/// <summary>Finds a child by name; a path such as "a/b" goes down one level per part.</summary>
		public Transform FindChild(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				t = t.m_children.Find(c => c.gameObject.name == part);
				if (t == null) { return null; }
			}
			return t;
		}

	}
}
