/// <summary>
/// Holds the reply tagged "GameGetUserExchangeShopLineup", whose exchange_items array stays null
/// until the helper enumerator assigns it. ParseResponse forwards each step of that enumerator by
/// yielding it. Any exception from MoveNext goes to SetException and ends the loop.
/// </summary>
public class GameGetUserExchangeShopLineupResponse : ServerWebResponse
{
	public SvUserExchangeShopLineup[] exchange_items;

	public GameGetUserExchangeShopLineupResponse()
	{
		exchange_items = null;
		__type = "GameGetUserExchangeShopLineup";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetUserExchangeShopLineupResponse(dictionary, this);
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
