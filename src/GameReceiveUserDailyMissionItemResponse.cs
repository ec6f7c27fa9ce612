/// <summary>
/// Holds the reply tagged "GameReceiveUserDailyMissionItem", which has no fields of its own.
/// ParseResponse drives the helper enumerator and yields it between steps. A thrown exception is
/// recorded through SetException and treated as the end, so callers see the iteration finish
/// normally.
/// </summary>
public class GameReceiveUserDailyMissionItemResponse : ServerWebResponse
{
	public GameReceiveUserDailyMissionItemResponse()
	{
		__type = "GameReceiveUserDailyMissionItem";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameReceiveUserDailyMissionItemResponse(dictionary, this);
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
