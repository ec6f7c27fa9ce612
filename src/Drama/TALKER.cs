namespace Drama
{
	/// <summary>
	/// Who speaks: a character on the left or right, or a voice from outside.
	/// </summary>
	public enum TALKER
	{
		LEFT,
		RIGHT,
		OUTSIDE,
	}
}
