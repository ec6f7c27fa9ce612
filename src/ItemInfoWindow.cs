using System;
using UnityEngine;

/// <summary>
/// Shows one item, with a yes button (answering YES) and a no button (answering NO and closing).
/// With keep_on_close the window is only hidden on Close, so it can be opened again.
/// </summary>
public class ItemInfoWindow : WindowSystem
{
	[SerializeField] UILabel m_item;
	[SerializeField] UIButton m_button_yes;
	[SerializeField] UIButton m_button_no;

	public Action<WindowResponse.Reply, WindowSystem> eventWindowResponse;
	bool m_keep_on_close;

	/// <summary>
	/// The window from the prefab, under parent (the dialog layer when null), hidden unless open_now.
	/// </summary>
	public static ItemInfoWindow Create(Transform parent, bool open_now, bool keep_on_close, string prefab_path)
	{
		GameObject go = UIManager.Create(prefab_path, parent ?? UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG), "ItemInfoWindow");
		ItemInfoWindow window = go.GetComponent<ItemInfoWindow>();
		window.m_keep_on_close = keep_on_close;
		if (open_now)
		{
			window.Open();
		}
		else
		{
			go.SetActive(false);
		}
		return window;
	}

	protected override void Awake()
	{
		base.Awake();
		EventDelegate.Set(m_button_yes.onClick, () => Answer(WindowResponse.Reply.YES));
		EventDelegate.Set(m_button_no.onClick, delegate
		{
			Answer(WindowResponse.Reply.NO);
			Close();
		});
	}

	public void SetItem(int item_type, int item_id, int item_num)
	{
		m_item.text = item_type + "/" + item_id + " x" + item_num;
	}

	protected override void OnClose()
	{
		if (m_keep_on_close)
		{
			gameObject.SetActive(false);
			return;
		}
		base.OnClose();
	}

	void Answer(WindowResponse.Reply reply)
	{
		if (eventWindowResponse != null)
		{
			eventWindowResponse(reply, this);
		}
	}
}
