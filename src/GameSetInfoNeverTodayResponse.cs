/// <summary>
/// Holds the reply tagged "GameSetInfoNeverToday", with nothing beyond the base class.
/// ParseResponse forwards the helper enumerator one MoveNext at a time and yields it after each. It
/// ends the iteration after passing any thrown exception to SetException.
/// </summary>
public class GameSetInfoNeverTodayResponse : ServerWebResponse
{
	public GameSetInfoNeverTodayResponse()
	{
		__type = "GameSetInfoNeverToday";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameSetInfoNeverTodayResponse(dictionary, this);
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
