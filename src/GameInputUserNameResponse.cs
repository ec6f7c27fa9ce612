/// <summary>
/// Holds the reply tagged "GameInputUserName", which has no payload fields. ParseResponse yields
/// the helper enumerator after each step. An exception from MoveNext is caught, passed to
/// SetException, and ends the iteration without reaching the caller.
/// </summary>
public class GameInputUserNameResponse : ServerWebResponse
{
	public GameInputUserNameResponse()
	{
		__type = "GameInputUserName";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameInputUserNameResponse(dictionary, this);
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
