namespace Drama
{
	/// <summary>
	/// A fade colour by name; each value is its 24-bit RGB code (0xRRGGBB).
	/// </summary>
	public enum COLOR : uint
	{
		BLACK = 0x000000,
		WHITE = 0xFFFFFF,
	}
}
