/// <summary>
/// Holds the reply tagged "GameReleaseFriend", which has an empty payload. ParseResponse yields the
/// helper enumerator once per successful MoveNext. It breaks when MoveNext returns false or throws,
/// and a throw is handed to SetException first.
/// </summary>
public class GameReleaseFriendResponse : ServerWebResponse
{
	public GameReleaseFriendResponse()
	{
		__type = "GameReleaseFriend";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameReleaseFriendResponse(dictionary, this);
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
