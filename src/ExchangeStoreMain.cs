using UnityEngine;

/// <summary>
/// The exchange store scene's main: it opens the store's screen on the tab in s_tab.
/// </summary>
public class ExchangeStoreMain : MonoBehaviour
{
	const string UI_PREFAB = "Assets/Resources/Prefabs/Interfaces/ExchangeStore/exchange_store.prefab";

	public static ExchangeStoreUI.Tab s_tab = ExchangeStoreUI.Tab.NOMAL;

	void Start()
	{
		UIManager.Create(UI_PREFAB, transform, "ExchangeStoreUI").GetComponent<ExchangeStoreUI>().InitUI();
	}
}
