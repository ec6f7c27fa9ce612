namespace Drama
{
	/// <summary>
	/// The kind of a script row; the script names it in its second cell.
	/// </summary>
	public enum COMMAND
	{
		END,
		RENTAL,
		AWAKENING,
		BGM,
		CLEAR,
		EXPLANATION,
		FADE,
		JOIN_IN,
		LOG_CLEAR,
		SCENE_CHANGE,
		SE,
		SKIP_BUTTON,
		STOP_SKIP,
		TUTORIAL,
		TWEEN_SCREEN,
	}
}
