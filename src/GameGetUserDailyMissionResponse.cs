/// <summary>
/// Holds the reply tagged "GameGetUserDailyMission", whose missions array stays null until the
/// helper enumerator fills it. ParseResponse yields that enumerator once per successful MoveNext. A
/// thrown exception is handed to SetException and finishes the iteration without propagating.
/// </summary>
public class GameGetUserDailyMissionResponse : ServerWebResponse
{
	public SvDailyMission[] missions;

	public GameGetUserDailyMissionResponse()
	{
		missions = null;
		__type = "GameGetUserDailyMission";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetUserDailyMissionResponse(dictionary, this);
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
