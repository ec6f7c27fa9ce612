/// <summary>
/// Holds the reply tagged "GameSearchFriend". The constructor builds friend empty, so it is
/// non-null even if parsing fails before filling it. ParseResponse yields the helper enumerator
/// after each step and turns any exception into a SetException call and the end of iteration.
/// </summary>
public class GameSearchFriendResponse : ServerWebResponse
{
	public SvFriendProfileData friend;

	public GameSearchFriendResponse()
	{
		friend = new SvFriendProfileData();
		__type = "GameSearchFriend";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameSearchFriendResponse(dictionary, this);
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
