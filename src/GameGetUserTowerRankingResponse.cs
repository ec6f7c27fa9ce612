/// <summary>
/// Holds the reply tagged "GameGetUserTowerRanking", with the same field layout as the user ranking
/// reply. The id and four time fields start at zero, and the top, near, reward and pre-top arrays
/// start null. pre_my_rank is created empty, so it is never null before parsing. ParseResponse
/// yields the helper enumerator after each successful MoveNext and routes any exception to
/// SetException before stopping.
/// </summary>
public class GameGetUserTowerRankingResponse : ServerWebResponse
{
	public int ranking_id;

	public long start_time;

	public long end_time;

	public long start_reward_time;

	public long end_reward_time;

	public SvRankingPlayer[] top_players;

	public SvRankingPlayer[] near_players;

	public SvRankingReward[] reward_list;

	public SvRankingPlayer[] pre_top_players;

	public SvRankingPlayer pre_my_rank;

	public GameGetUserTowerRankingResponse()
	{
		ranking_id = 0;
		start_time = 0L;
		end_time = 0L;
		start_reward_time = 0L;
		end_reward_time = 0L;
		top_players = null;
		near_players = null;
		reward_list = null;
		pre_top_players = null;
		pre_my_rank = new SvRankingPlayer();
		__type = "GameGetUserTowerRanking";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetUserTowerRankingResponse(dictionary, this);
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
