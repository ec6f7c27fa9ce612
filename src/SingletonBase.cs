using UnityEngine;

/// <summary>
/// A component of which one lives at a time, reached through Instance (null while none lives).
/// </summary>
public class SingletonBase<T> : MonoBehaviour where T : class
{
	static T s_instance;

	public static T Instance { get { return s_instance; } }

	protected virtual void Awake()
	{
		s_instance = this as T;
		OnSingletonAwake();
	}

	protected virtual void OnDestroy()
	{
		if (ReferenceEquals(s_instance, this))
		{
			OnSingletonDestroy();
			s_instance = null;
		}
	}

	protected virtual void OnSingletonAwake()
	{
	}

	protected virtual void OnSingletonDestroy()
	{
	}
}
