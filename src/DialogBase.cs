using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A dialog window: its title and context in labels, and one button per choice. A button closes
/// the dialog, then calls back with the button's index. Title and button texts may be given as
/// localization keys.
/// </summary>
public class DialogBase : MonoBehaviour
{
	public enum Type
	{
		NoCancel,
		Confirm,
		NoYes,
	}

	public UILabel			m_title;
	public UILabel			m_context;
	public List<UIButton>	m_buttons	= new List<UIButton>();

	public static DialogBase Create(Transform parent, string title, string context, string[] buttons, Action<int> on_button, bool close_on_button = true)
	{
		GameObject go = new GameObject("Dialog");
		go.transform.parent = parent;
		DialogBase dialog = go.AddComponent<DialogBase>();
		dialog.m_title = AddChild<UILabel>(go, "title");
		dialog.m_title.text = Localization.Get(title);
		dialog.m_context = AddChild<UILabel>(go, "context");
		dialog.m_context.text = context;
		for (int i = 0; i < buttons.Length; i++)
		{
			int index = i;
			UIButton button = AddChild<UIButton>(go, "button" + i);
			button.gameObject.AddComponent<UILabel>().text = Localization.Get(buttons[i]);
			EventDelegate.Add(button.onClick, delegate
			{
				if (close_on_button)
				{
					Destroy(go);
				}
				if (on_button != null)
				{
					on_button(index);
				}
			});
			dialog.m_buttons.Add(button);
		}
		return dialog;
	}

	static T AddChild<T>(GameObject parent, string name) where T : Component
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child.AddComponent<T>();
	}
}
