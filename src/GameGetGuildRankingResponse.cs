/// <summary>
/// Holds the reply tagged "GameGetGuildRanking". ranking_id and the four long time fields start at
/// zero, and the four guild and reward arrays start null. pre_my_rank and my_rank are built empty,
/// so they are non-null before parsing. ParseResponse drives the helper enumerator that fills these
/// fields and yields the enumerator itself after each MoveNext. Any thrown exception becomes a
/// SetException call plus the end of iteration.
/// </summary>
public class GameGetGuildRankingResponse : ServerWebResponse
{
	public int ranking_id;

	public long start_time;

	public long end_time;

	public long start_reward_time;

	public long end_reward_time;

	public SvRankingGuild[] top_guilds;

	public SvRankingGuild[] near_guilds;

	public SvRankingReward[] reward_guilds;

	public SvRankingGuild[] pre_top_guilds;

	public SvRankingGuild pre_my_rank;

	public SvRankingGuild my_rank;

	public GameGetGuildRankingResponse()
	{
		ranking_id = 0;
		start_time = 0L;
		end_time = 0L;
		start_reward_time = 0L;
		end_reward_time = 0L;
		top_guilds = null;
		near_guilds = null;
		reward_guilds = null;
		pre_top_guilds = null;
		pre_my_rank = new SvRankingGuild();
		my_rank = new SvRankingGuild();
		__type = "GameGetGuildRanking";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetGuildRankingResponse(dictionary, this);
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
