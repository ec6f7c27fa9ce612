/// <summary>
/// Holds the reply tagged "GameDenyFriendRequest", which has an empty payload. ParseResponse wraps
/// the helper enumerator so that a failure inside it never escapes. The exception lands in
/// SetException, hasNext becomes false, and the loop breaks without another yield.
/// </summary>
public class GameDenyFriendRequestResponse : ServerWebResponse
{
	public GameDenyFriendRequestResponse()
	{
		__type = "GameDenyFriendRequest";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameDenyFriendRequestResponse(dictionary, this);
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
