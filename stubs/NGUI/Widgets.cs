// Stand-in for the NGUI widget kit: widgets that hold their state, buttons and toggles whose click
// (the "OnClick" message, sent by the host playing the player's part) runs their callbacks; a
// disabled button takes no click. Not NGUI's code.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color { get; set; } = Color.white;
}

public class UILabel : UIWidget
{
	public string text { get; set; }
	public NGUIText.Alignment alignment { get; set; }
}

public class UISprite : UIWidget
{
	public float fillAmount { get; set; } = 1f;
	public string spriteName { get; set; }
}

public class UITexture : UIWidget
{
	public Texture mainTexture { get; set; }
}

public class UIPanel : MonoBehaviour
{
	public Vector2 clipOffset { get; set; }
}

public class UIScrollView : MonoBehaviour { }

public class UIScrollBar : MonoBehaviour { }

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
	public bool isEnabled { get; set; } = true;

	void OnClick()
	{
		if (isEnabled) { EventDelegate.Execute(onClick); }
	}

	/// <summary>Whether a touch reaches the object: none reaches the object of a disabled button.</summary>
	internal static bool Touchable(GameObject go)
	{
		UIButton button = go.GetComponent<UIButton>();
		return button == null || button.isEnabled;
	}
}

public class UIToggle : MonoBehaviour
{
	static readonly List<UIToggle> s_list = new List<UIToggle>();

	/// <summary>Toggles that share a non-zero group are radio buttons: one on at a time.</summary>
	public int group;
	bool m_value;

	public bool value
	{
		get { return m_value; }
		set
		{
			if (m_value == value) { return; }
			m_value = value;
			if (value && group != 0)
			{
				foreach (UIToggle t in s_list.ToArray())
				{
					if (t != this && t.group == group) { t.value = false; }
				}
			}
		}
	}

	void Awake() { s_list.Add(this); }
	void OnDestroy() { s_list.Remove(this); }
	void OnClick()
	{
		if (UIButton.Touchable(gameObject)) { value = group == 0 ? !value : true; }
	}
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public VoidDelegate onClick;

	public static UIEventListener Get(GameObject go)
	{
		return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
	}

	void OnClick()
	{
		if (onClick != null && UIButton.Touchable(gameObject)) { onClick(gameObject); }
	}
}

/// <summary>A callback given in code, or a target's public method named in the editor.</summary>
[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();
	Callback m_callback;
	MonoBehaviour m_target;
	string m_method_name;

	EventDelegate() { }

	public EventDelegate(Callback callback) { m_callback = callback; }

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		m_target = target;
		m_method_name = methodName;
	}

	public void Execute()
	{
		if (m_callback != null) { m_callback(); }
		else if (m_target) { m_target.GetType().GetMethod(m_method_name, System.Type.EmptyTypes).Invoke(m_target, null); }
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray()) { d.Execute(); }
	}

	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		list.Clear();
		return Add(list, callback);
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		EventDelegate d = new EventDelegate(callback);
		list.Add(d);
		return d;
	}
}

public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
}

public class UIAnchor : MonoBehaviour
{
	public enum Side { BottomLeft, Left, TopLeft, Top, TopRight, Right, BottomRight, Bottom, Center }
}
