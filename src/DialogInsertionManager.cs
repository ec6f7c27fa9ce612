using System.Collections;

/// <summary>
/// Runs the notices due after login one after another, each waiting until the one before it is
/// done: the login drama, the PvP and grand-arena league results, the guild-chain ranking reward,
/// then the rental notices. StopInsertion ends the chain; IsDone tells that it has run its checks.
/// </summary>
public class DialogInsertionManager : SingletonBase<DialogInsertionManager>
{
	public bool IsDone { get; private set; }

	IEnumerator Start()
	{
		if (LoginDrama.Check())
		{
			yield return new LoginDrama().GetDramaName();
		}
		if (LeagueRankingResult.Check_PvP())
		{
			while (!LeagueRankingResult.IsDone)
			{
				yield return null;
			}
		}
		if (LeagueRankingResult.Check_GA())
		{
			while (!LeagueRankingResult.IsDone)
			{
				yield return null;
			}
		}
		if (GuildChainRankingRewardInfo.Check())
		{
			while (!GuildChainRankingRewardInfo.IsDone)
			{
				yield return null;
			}
		}
		RentalInfo.Check();
		while (!RentalInfo.IsDone())
		{
			yield return null;
		}
		IsDone = true;
	}

	public void StopInsertion()
	{
		StopAllCoroutines();
		enabled = false;
	}
}
