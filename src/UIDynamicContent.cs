using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list of cells made from the cell object, one per item. It calls the scroll-in event when a
/// cell is made for an item, scroll-out when the cell goes, and refresh on RefreshItem, each with
/// the item's index and the cell. Scrolling itself is the renderer's part.
/// </summary>
public class UIDynamicContent : MonoBehaviour
{
	[SerializeField] GameObject m_cell;

	readonly List<Transform> m_cells = new List<Transform>();
	Action<int, Transform> m_scroll_in;
	Action<int, Transform> m_scroll_out;
	Action<int, Transform> m_refresh;

	public void Initialize(int count, Action<int, Transform> scrollInMethod, Action<int, Transform> scrollOutMethod, Action<int, Transform> argRefreshMethod)
	{
		m_scroll_in = scrollInMethod;
		m_scroll_out = scrollOutMethod;
		m_refresh = argRefreshMethod;
		Reset(count, 0, true);
	}

	/// <summary>
	/// Remakes the cells for count items; the scroll position (start index, reset) is the renderer's.
	/// </summary>
	public void Reset(int count, int start_index, bool reset_position)
	{
		for (int i = 0; i < m_cells.Count; i++)
		{
			m_scroll_out(i, m_cells[i]);
			Destroy(m_cells[i].gameObject);
		}
		m_cells.Clear();
		for (int i = 0; i < count; i++)
		{
			GameObject cell = Instantiate(m_cell) as GameObject;
			cell.transform.parent = transform;
			m_cells.Add(cell.transform);
			m_scroll_in(i, cell.transform);
		}
	}

	public void RefreshItem()
	{
		for (int i = 0; i < m_cells.Count; i++)
		{
			m_refresh(i, m_cells[i]);
		}
	}
}
