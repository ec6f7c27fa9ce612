/// <summary>
/// Holds the reply tagged "GameDojoGetData". The constructor creates dojo_data empty, so it is
/// never null, even if parsing fails early. ParseResponse steps the helper enumerator, yields it
/// each time, and routes exceptions to SetException.
/// </summary>
public class GameDojoGetDataResponse : ServerWebResponse
{
	public SvDojoData dojo_data;

	public GameDojoGetDataResponse()
	{
		dojo_data = new SvDojoData();
		__type = "GameDojoGetData";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameDojoGetDataResponse(dictionary, this);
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
