/// <summary>
/// Holds the reply tagged "GameGetHeroRanking". ranking starts null, while start_tm, end_tm,
/// term_id, ranking_id and league_id start at zero. ParseResponse relays the helper enumerator step
/// by step and yields it each time. It catches exceptions from MoveNext, passes them to
/// SetException, and stops.
/// </summary>
public class GameGetHeroRankingResponse : ServerWebResponse
{
	public CharacterRankingData[] ranking;

	public long start_tm;

	public long end_tm;

	public int term_id;

	public int ranking_id;

	public int league_id;

	public GameGetHeroRankingResponse()
	{
		ranking = null;
		start_tm = 0L;
		end_tm = 0L;
		term_id = 0;
		ranking_id = 0;
		league_id = 0;
		__type = "GameGetHeroRanking";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetHeroRankingResponse(dictionary, this);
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
