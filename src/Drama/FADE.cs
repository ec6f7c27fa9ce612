namespace Drama
{
	/// <summary>
	/// Which way a fade goes: in from a colour, out to it, or out and back in.
	/// </summary>
	public enum FADE
	{
		IN,
		OUT,
		OUT_IN,
	}
}
