/// <summary>
/// Holds the reply tagged "GameResetUserDockyardLineup". dockyard_items starts null and reset_cp
/// starts at zero; these are a subset of the lineup reply's fields. ParseResponse steps the helper
/// enumerator and yields it after each step. On a throw it calls SetException and stops.
/// </summary>
public class GameResetUserDockyardLineupResponse : ServerWebResponse
{
	public SvUserDockyardItemData[] dockyard_items;

	public int reset_cp;

	public GameResetUserDockyardLineupResponse()
	{
		dockyard_items = null;
		reset_cp = 0;
		__type = "GameResetUserDockyardLineup";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameResetUserDockyardLineupResponse(dictionary, this);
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
