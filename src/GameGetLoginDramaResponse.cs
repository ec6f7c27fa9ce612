/// <summary>
/// Holds the reply tagged "GameGetLoginDrama". drama_name starts as string.Empty rather than null,
/// and action and action_arg start at zero. ParseResponse yields the helper enumerator after each
/// step. If a step throws, it calls SetException and ends.
/// </summary>
public class GameGetLoginDramaResponse : ServerWebResponse
{
	public string drama_name;

	public int action;

	public int action_arg;

	public GameGetLoginDramaResponse()
	{
		drama_name = string.Empty;
		action = 0;
		action_arg = 0;
		__type = "GameGetLoginDrama";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetLoginDramaResponse(dictionary, this);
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
