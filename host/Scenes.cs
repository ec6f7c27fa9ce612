using UnityEngine;

namespace Host
{
	/// <summary>
	/// The scenes' objects, created as the engine would load them (scenes are not written).
	/// </summary>
	public static class Scenes
	{
		/// <summary>The title scene: the analytics handler, the address loader and the master-data loader.</summary>
		public static void Title()
		{
			new GameObject("NoahHandler").AddComponent<NoahHandler>();
			new GameObject("GetUrlMain").AddComponent<GetUrlMain>();
			new GameObject("BaseDataConnectMain").AddComponent<BaseDataConnectMain>();
		}

		/// <summary>The home scene, as far as it is here: the scene and drama managers, and the notices due after login.</summary>
		public static void Home()
		{
			new GameObject("SceneManager").AddComponent<SceneManager>();
			new GameObject("SimMain").AddComponent<SimMain>();
			new GameObject("DramaDataManager").AddComponent<DramaDataManager>();
			new GameObject("DialogInsertionManager").AddComponent<DialogInsertionManager>();
		}

		/// <summary>Creates the objects of a scene that the engine loaded.</summary>
		public static void Loaded(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
		{
			if (scene.name == "exchange_store")
			{
				new GameObject("ExchangeStoreMain").AddComponent<ExchangeStoreMain>();
			}
		}

		/// <summary>The dialog open on the dialog layer, if any.</summary>
		public static DialogBase OpenDialog()
		{
			return UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG).GetComponentInChildren<DialogBase>();
		}

		/// <summary>The player's tap on a dialog's button.</summary>
		public static void Press(DialogBase dialog, int button)
		{
			dialog.m_buttons[button].SendMessage("OnClick");
		}
	}
}
