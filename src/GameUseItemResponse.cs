/// <summary>
/// Holds the reply tagged "GameUseItem", which declares no fields. ParseResponse yields the helper
/// enumerator after every successful step. It stops when the enumerator completes or throws, and
/// SetException captures any throw rather than letting it propagate.
/// </summary>
public class GameUseItemResponse : ServerWebResponse
{
	public GameUseItemResponse()
	{
		__type = "GameUseItem";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameUseItemResponse(dictionary, this);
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
