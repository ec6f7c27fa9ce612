/// <summary>
/// Holds the reply tagged "GameCollectResources", with no fields beyond the base class.
/// ParseResponse relays the helper enumerator step by step. An exception from MoveNext is stored
/// via SetException and treated as the end, so callers see the iteration simply finish.
/// </summary>
public class GameCollectResourcesResponse : ServerWebResponse
{
	public GameCollectResourcesResponse()
	{
		__type = "GameCollectResources";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameCollectResourcesResponse(dictionary, this);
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
