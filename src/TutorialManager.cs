/// <summary>
/// The player's tutorial progress.
/// </summary>
public static class TutorialManager {
	/// <summary>
	/// Whether the intro tutorial is finished; the login sets it.
	/// </summary>
	public static bool IsIntroDone;
}
