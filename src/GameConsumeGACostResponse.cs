/// <summary>
/// Holds the reply tagged "GameConsumeGACost", which has no fields of its own. ParseResponse yields
/// the helper enumerator after every successful MoveNext. It stops on completion or on an
/// exception, which it passes to SetException instead of rethrowing.
/// </summary>
public class GameConsumeGACostResponse : ServerWebResponse
{
	public GameConsumeGACostResponse()
	{
		__type = "GameConsumeGACost";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameConsumeGACostResponse(dictionary, this);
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
