/// <summary>
/// Holds the reply tagged "GamePurchaseDockyardItem", with nothing beyond the base class.
/// ParseResponse drives the helper enumerator, one step per yield. Any exception raised inside a
/// step is stored via SetException, after which the iteration simply ends.
/// </summary>
public class GamePurchaseDockyardItemResponse : ServerWebResponse
{
	public GamePurchaseDockyardItemResponse()
	{
		__type = "GamePurchaseDockyardItem";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GamePurchaseDockyardItemResponse(dictionary, this);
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
