/// <summary>
/// Holds the reply tagged "GameDojoGetActiveLog", which declares no fields. ParseResponse forwards
/// each step of the helper enumerator by yielding it. Any exception thrown during MoveNext becomes
/// a SetException call followed by the end of iteration.
/// </summary>
public class GameDojoGetActiveLogResponse : ServerWebResponse
{
	public GameDojoGetActiveLogResponse()
	{
		__type = "GameDojoGetActiveLog";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameDojoGetActiveLogResponse(dictionary, this);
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
