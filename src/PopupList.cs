using UnityEngine;

/// <summary>
/// A drop-down list, such as the league screen's term bar: its items and whether it is open.
/// </summary>
public class PopupList : MonoBehaviour {
	public string[] items = new string[0];
	public bool isOpen;

	public void SetItems(string[] items) {
		this.items = items;
	}

	public void Close() {
		isOpen = false;
	}
}
