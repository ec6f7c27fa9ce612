namespace Drama
{
	/// <summary>
	/// Which extra commands the drama being played may run; flags, combined by bit.
	/// </summary>
	[System.Flags]
	public enum EXT_CMD_STATE
	{
		NONE = 0,
		RENTAL = 1,
	}
}
