/// <summary>
/// Holds the reply tagged "GameGetPvPRewardInfo". reward is built empty, so it is never null, while
/// rank, next_start, next_end and next_end_margin start at zero. ParseResponse drives the helper
/// enumerator and yields it between steps. Any exception becomes a SetException call and the end of
/// parsing.
/// </summary>
public class GameGetPvPRewardInfoResponse : ServerWebResponse
{
	public int rank;

	public SvRankingReward reward;

	public long next_start;

	public long next_end;

	public int next_end_margin;

	public GameGetPvPRewardInfoResponse()
	{
		rank = 0;
		reward = new SvRankingReward();
		next_start = 0L;
		next_end = 0L;
		next_end_margin = 0;
		__type = "GameGetPvPRewardInfo";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetPvPRewardInfoResponse(dictionary, this);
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
