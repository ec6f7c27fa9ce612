/// <summary>
/// Holds the reply tagged "GameSetConfig", which has no payload fields. ParseResponse advances the
/// helper enumerator inside try/catch and yields it while more steps remain. After a throw, it
/// records the error through SetException and breaks out.
/// </summary>
public class GameSetConfigResponse : ServerWebResponse
{
	public GameSetConfigResponse()
	{
		__type = "GameSetConfig";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameSetConfigResponse(dictionary, this);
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
