namespace Drama
{
	/// <summary>
	/// Where a character stands.
	/// </summary>
	public enum CHARA_POS
	{
		NONE,
		LEFT,
		RIGHT,
	}
}
