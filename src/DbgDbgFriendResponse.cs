/// <summary>
/// Holds the reply tagged "DbgDbgFriend", which has no fields of its own. ParseResponse drives the
/// matching helper enumerator, one MoveNext per yield. A throw is caught, handed to SetException,
/// and ends the iteration instead of propagating.
/// </summary>
public class DbgDbgFriendResponse : ServerWebResponse
{
	public DbgDbgFriendResponse()
	{
		__type = "DbgDbgFriend";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_DbgDbgFriendResponse(dictionary, this);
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
