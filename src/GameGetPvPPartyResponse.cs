/// <summary>
/// Holds the reply tagged "GameGetPvPParty", whose party_list stays null until the helper
/// enumerator assigns it. ParseResponse advances that enumerator within try/catch and yields it
/// after each successful step. It stops when the enumerator completes or throws, and records throws
/// with SetException.
/// </summary>
public class GameGetPvPPartyResponse : ServerWebResponse
{
	public SvPvPParty[] party_list;

	public GameGetPvPPartyResponse()
	{
		party_list = null;
		__type = "GameGetPvPParty";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetPvPPartyResponse(dictionary, this);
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
