/// <summary>
/// Holds the reply tagged "GameGetDockyardLineup". refresh_unix_time, is_renewed and reset_cp start
/// at zero, and both item arrays start null, so callers must null-check the arrays if parsing never
/// assigns them. ParseResponse advances the helper enumerator and yields it after each step. It
/// records any exception via SetException before stopping.
/// </summary>
public class GameGetDockyardLineupResponse : ServerWebResponse
{
	public long refresh_unix_time;

	public SvUserDockyardItemData[] dockyard_items;

	public SvUserPremiumItemData[] premium_items;

	public int is_renewed;

	public int reset_cp;

	public GameGetDockyardLineupResponse()
	{
		refresh_unix_time = 0L;
		dockyard_items = null;
		premium_items = null;
		is_renewed = 0;
		reset_cp = 0;
		__type = "GameGetDockyardLineup";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetDockyardLineupResponse(dictionary, this);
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
