using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A drop-down list, such as the league screen's term bar: its items, the chosen one (whose change
/// it tells onChange) and whether it is open.
/// </summary>
public class PopupList : MonoBehaviour
{
	public string[] items = new string[0];
	public bool isOpen;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	string m_value;

	public string value
	{
		get { return m_value; }
		set
		{
			if (m_value == value)
			{
				return;
			}
			m_value = value;
			EventDelegate.Execute(onChange);
		}
	}

	public void SetItems(string[] items)
	{
		this.items = items;
	}

	public void Close()
	{
		isOpen = false;
	}
}
