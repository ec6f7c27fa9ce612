/// <summary>
/// What a dialog shows: title, context, its type and button texts (button2 only for NoYes).
/// </summary>
public class UIDialogData
{
	public string					title;
	public string					context;
	public DialogBase.Type			type;
	public string					button1;
	public string					button2;
	public NGUIText.Alignment		alignment	= NGUIText.Alignment.Left;

	public UIDialogData(string title, string context, DialogBase.Type type, string button1, string button2 = null)
	{
		this.title = title;
		this.context = context;
		this.type = type;
		this.button1 = button1;
		this.button2 = button2;
	}
}
