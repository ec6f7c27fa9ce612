/// <summary>
/// The player's tutorial progress; the login sets it.
/// </summary>
public static class TutorialManager
{
	/// <summary>
	/// Whether the intro tutorial is finished.
	/// </summary>
	public static bool IsIntroDone;

	/// <summary>
	/// The in-game tutorials done, one bit per TutorialIngameDef.
	/// </summary>
	public static long IngameTutorial;

	public static bool IsIngameTutorialDone(TutorialIngameDef def)
	{
		return (IngameTutorial & (1L << (int)def)) != 0;
	}
}
