/// <summary>
/// The UI layers; each has its own anchor under the UI root (UIManager.GetAnchorTransform).
/// </summary>
public enum PANEL_TYPE
{
	UI_DIALOG,
	UI_DRAMA,
}
