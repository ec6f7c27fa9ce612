/// <summary>
/// Holds the reply tagged "GameGetFriendList". friend_code starts at zero and friend_list starts at
/// null until the helper enumerator fills them. ParseResponse yields that enumerator after each
/// step, and SetException captures any exception from it and ends the iteration.
/// </summary>
public class GameGetFriendListResponse : ServerWebResponse
{
	public int friend_code;

	public SvFriendProfileData[] friend_list;

	public GameGetFriendListResponse()
	{
		friend_code = 0;
		friend_list = null;
		__type = "GameGetFriendList";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetFriendListResponse(dictionary, this);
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
