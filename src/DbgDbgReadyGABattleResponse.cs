/// <summary>
/// Holds the reply tagged "DbgDbgReadyGABattle". The constructor builds its three nested objects
/// empty, so they are non-null before parsing, and next_ready_req_gold starts at zero.
/// ParseResponse advances the helper enumerator and yields it after each step. Any exception
/// becomes a SetException call followed by an immediate stop.
/// </summary>
public class DbgDbgReadyGABattleResponse : ServerWebResponse
{
	public SvGABattleData opponent_data;

	public SvPvPPointData points;

	public SvPvPLeaderData leader;

	public int next_ready_req_gold;

	public DbgDbgReadyGABattleResponse()
	{
		opponent_data = new SvGABattleData();
		points = new SvPvPPointData();
		leader = new SvPvPLeaderData();
		next_ready_req_gold = 0;
		__type = "DbgDbgReadyGABattle";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_DbgDbgReadyGABattleResponse(dictionary, this);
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
