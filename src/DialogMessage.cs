using System;

/// <summary>
/// Opens the game's dialogs on a panel's anchor. A button closes the dialog, then calls action_rep
/// with its reply (EXECUTION for the first button, CANCEL for the second), then action_close.
/// The anchor side, parallel access and out-of-range click only matter to the screen's layout
/// and touch, which the dialog object leaves to the renderer.
/// </summary>
public static class DialogMessage
{
	public static DialogBase Open(UIDialogData data, Action action_close = null, Action<WindowResponse.Reply> action_rep = null, bool is_ParallelAccess = false, UIAnchor.Side anchor = UIAnchor.Side.Center, PANEL_TYPE panel_type = PANEL_TYPE.UI_DIALOG, bool is_Executeenabled_OutRangeClick = false)
	{
		string[] buttons = data.type == DialogBase.Type.NoYes
			? new string[] { data.button1, data.button2 }
			: new string[] { data.button1 };
		DialogBase dialog = DialogBase.Create(UIManager.GetAnchorTransform(panel_type), data.title, data.context, buttons, delegate(int index)
		{
			if (action_rep != null)
			{
				action_rep(index == 0 ? WindowResponse.Reply.EXECUTION : WindowResponse.Reply.CANCEL);
			}
			if (action_close != null)
			{
				action_close();
			}
		});
		dialog.m_context.alignment = data.alignment;
		return dialog;
	}

	/// <summary>
	/// A fixed dialog: its texts are DIALOG_KIND_&lt;kind&gt;_TITLE and _CONTEXT in the localization file.
	/// </summary>
	public static DialogBase Open(DIALOG_KIND kind)
	{
		string key = "DIALOG_KIND_" + kind;
		return Open(new UIDialogData(Localization.Get(key + "_TITLE"), Localization.Get(key + "_CONTEXT"), DialogBase.Type.Confirm, Localization.Get("DIALOG_BUTTON_OK")));
	}
}
