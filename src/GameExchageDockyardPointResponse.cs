/// <summary>
/// Holds the reply tagged "GameExchageDockyardPoint", which has no fields of its own. ParseResponse
/// drives the helper enumerator and yields it between steps. On any exception it hands the error to
/// SetException and finishes, so the exception does not propagate.
/// </summary>
public class GameExchageDockyardPointResponse : ServerWebResponse
{
	public GameExchageDockyardPointResponse()
	{
		__type = "GameExchageDockyardPoint";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameExchageDockyardPointResponse(dictionary, this);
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
