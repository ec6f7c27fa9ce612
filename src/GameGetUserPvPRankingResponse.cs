/// <summary>
/// Holds the reply tagged "GameGetUserPvPRanking". ranking_id and the start, end and reward time
/// fields start at zero, and top_players, near_players and reward_list start null. It has no
/// pre-period or own-rank fields. ParseResponse drives the helper enumerator that fills these
/// fields and yields it after each step. On an exception it calls SetException and stops iterating.
/// </summary>
public class GameGetUserPvPRankingResponse : ServerWebResponse
{
	public int ranking_id;

	public long start_time;

	public long end_time;

	public long start_reward_time;

	public long end_reward_time;

	public SvRankingPlayer[] top_players;

	public SvRankingPlayer[] near_players;

	public SvRankingReward[] reward_list;

	public GameGetUserPvPRankingResponse()
	{
		ranking_id = 0;
		start_time = 0L;
		end_time = 0L;
		start_reward_time = 0L;
		end_reward_time = 0L;
		top_players = null;
		near_players = null;
		reward_list = null;
		__type = "GameGetUserPvPRanking";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetUserPvPRankingResponse(dictionary, this);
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
