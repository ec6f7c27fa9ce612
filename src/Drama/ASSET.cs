namespace Drama
{
	/// <summary>
	/// What a command needs loaded before it runs.
	/// </summary>
	public enum ASSET
	{
		NONE,
		CMD,
		BGM,
	}
}
