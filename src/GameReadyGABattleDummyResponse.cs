/// <summary>
/// Holds the reply tagged "GameReadyGABattleDummy", which carries no payload. ParseResponse steps
/// the helper enumerator inside try/catch and yields the enumerator itself after each successful
/// step. It stops on completion, or after passing a throw to SetException.
/// </summary>
public class GameReadyGABattleDummyResponse : ServerWebResponse
{
	public GameReadyGABattleDummyResponse()
	{
		__type = "GameReadyGABattleDummy";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameReadyGABattleDummyResponse(dictionary, this);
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
