/// <summary>
/// Holds the reply tagged "GamePurchaseExchangeShopItem". The constructor creates result empty, so
/// it is never null, even when parsing stops early. ParseResponse yields the helper enumerator
/// after each step and turns an exception into a SetException call plus a stop.
/// </summary>
public class GamePurchaseExchangeShopItemResponse : ServerWebResponse
{
	public SvUserExchangeShopLineup result;

	public GamePurchaseExchangeShopItemResponse()
	{
		result = new SvUserExchangeShopLineup();
		__type = "GamePurchaseExchangeShopItem";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GamePurchaseExchangeShopItemResponse(dictionary, this);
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
