/// <summary>
/// Holds the reply tagged "GameOpenGALog", which declares no fields. ParseResponse advances the
/// helper enumerator in a try/catch and yields it while it has more work. It breaks on completion,
/// or after recording a thrown exception with SetException.
/// </summary>
public class GameOpenGALogResponse : ServerWebResponse
{
	public GameOpenGALogResponse()
	{
		__type = "GameOpenGALog";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameOpenGALogResponse(dictionary, this);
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
