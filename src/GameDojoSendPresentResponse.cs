/// <summary>
/// Holds the reply tagged "GameDojoSendPresent", which has no payload fields. ParseResponse yields
/// the helper enumerator once per successful MoveNext. When MoveNext returns false or throws, the
/// loop ends; a throw is first recorded with SetException.
/// </summary>
public class GameDojoSendPresentResponse : ServerWebResponse
{
	public GameDojoSendPresentResponse()
	{
		__type = "GameDojoSendPresent";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameDojoSendPresentResponse(dictionary, this);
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
