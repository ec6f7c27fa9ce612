using System;

/// <summary>
/// The system's own dialog, such as the update notice: a message with one button (and a cancel
/// button when one is named). With keep_open the dialog stays after its button, as play must not go on.
/// </summary>
public static class SystemDialog
{
	public static DialogBase Open(string message, string title, string sub_message, string cancel_button, Action cancel_action, Action action, string button, bool keep_open)
	{
		string context = string.IsNullOrEmpty(sub_message) ? message : message + "\n" + sub_message;
		string[] buttons = cancel_button == null ? new string[] { button } : new string[] { button, cancel_button };
		return DialogBase.Create(UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG), title, context, buttons, delegate(int index)
		{
			Action chosen = index == 0 ? action : cancel_action;
			if (chosen != null)
			{
				chosen();
			}
		}, !keep_open);
	}
}
