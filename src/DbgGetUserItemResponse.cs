/// <summary>
/// Holds the reply tagged "DbgGetUserItem", whose items array stays null until the helper
/// enumerator run by ParseResponse assigns it. Each step yields that enumerator itself, not its
/// Current value. A thrown exception goes to SetException and ends parsing.
/// </summary>
public class DbgGetUserItemResponse : ServerWebResponse
{
	public SvItemData[] items;

	public DbgGetUserItemResponse()
	{
		items = null;
		__type = "DbgGetUserItem";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_DbgGetUserItemResponse(dictionary, this);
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
