/// <summary>
/// The player's guild data.
/// </summary>
public static class Guild
{
	/// <summary>
	/// The finished guild-chain ranking waiting to be reported, or null.
	/// </summary>
	public static GameGuildChainGetRewardInfoResponse GuildChainRewardData;

	public static void ClearGuildChainRewardData()
	{
		GuildChainRewardData = null;
	}
}
