/// <summary>
/// Holds the reply tagged "GameGetGALog", which carries two log arrays that stay null until the
/// helper enumerator assigns them. ParseResponse steps that enumerator inside try/catch and yields
/// it while more work remains. On a throw it calls SetException and stops.
/// </summary>
public class GameGetGALogResponse : ServerWebResponse
{
	public SvGABattleAttackLog[] logs_attack;

	public SvGABattleDefenceLog[] logs_defence;

	public GameGetGALogResponse()
	{
		logs_attack = null;
		logs_defence = null;
		__type = "GameGetGALog";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_GameGetGALogResponse(dictionary, this);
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
