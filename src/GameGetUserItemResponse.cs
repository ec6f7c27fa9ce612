/// <summary>
/// Holds the reply tagged "GameGetUserItem", which has one items array that stays null until
/// parsed. ParseResponse yields the helper enumerator after each MoveNext that returns true. It
/// breaks on false or on a throw, and SetException records any throw.
/// </summary>
public class GameGetUserItemResponse : ServerWebResponse
{
	public SvItemData[] items;

	public GameGetUserItemResponse()
	{
		items = null;
		__type = "GameGetUserItem";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetUserItemResponse(dictionary, this);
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
