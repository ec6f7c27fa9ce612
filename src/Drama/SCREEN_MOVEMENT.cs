namespace Drama
{
	/// <summary>
	/// A movement of the whole screen.
	/// </summary>
	public enum SCREEN_MOVEMENT
	{
		SHAKE,
	}
}
