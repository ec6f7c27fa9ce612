/// <summary>
/// Holds the reply tagged "GameGuildChainGetRewardInfo", which is shaped like the PvP reward info
/// reply. reward is built empty, and rank, next_start, next_end and next_end_margin start at zero.
/// ParseResponse relays the helper enumerator and yields it after each step. On a throw it stores
/// the exception with SetException and finishes.
/// </summary>
public class GameGuildChainGetRewardInfoResponse : ServerWebResponse
{
	public int rank;

	public SvRankingReward reward;

	public long next_start;

	public long next_end;

	public int next_end_margin;

	public GameGuildChainGetRewardInfoResponse()
	{
		rank = 0;
		reward = new SvRankingReward();
		next_start = 0L;
		next_end = 0L;
		next_end_margin = 0;
		__type = "GameGuildChainGetRewardInfo";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGuildChainGetRewardInfoResponse(dictionary, this);
		while (true)
		{
			bool hasNext;
			try
			{
				hasNext = parser.MoveNext();
			}
			catch (System.Exception ex)
			{
				SetException(ex);
				hasNext = false;
			}
			if (!hasNext)
			{
				break;
			}
			yield return parser;
		}
	}
}
