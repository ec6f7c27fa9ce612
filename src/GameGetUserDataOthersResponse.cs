/// <summary>
/// Holds the reply tagged "GameGetUserDataOthers". user_id, guild_id and server_time start at zero,
/// and guild_name starts as string.Empty. ParseResponse steps the helper enumerator and yields it
/// each time. If a step throws, it stores the exception with SetException and stops.
/// </summary>
public class GameGetUserDataOthersResponse : ServerWebResponse
{
	public int user_id;

	public int guild_id;

	public string guild_name;

	public long server_time;

	public GameGetUserDataOthersResponse()
	{
		user_id = 0;
		guild_id = 0;
		guild_name = string.Empty;
		server_time = 0L;
		__type = "GameGetUserDataOthers";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetUserDataOthersResponse(dictionary, this);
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
