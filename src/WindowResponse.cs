/// <summary>
/// What a window or dialog answers: EXECUTION for a dialog's first button, CANCEL for its second;
/// YES and NO for a window's own choices.
/// </summary>
public class WindowResponse
{
	public enum Reply
	{
		EXECUTION,
		CANCEL,
		YES,
		NO,
	}
}
