/// <summary>
/// Holds the reply tagged "CroproCroProJoinState", with state and new_badge_flags starting at zero.
/// ParseResponse steps the enumerator from ServerResponseParseHelper that fills these fields and
/// yields that enumerator after each step. On an exception it records the error through
/// SetException and stops.
/// </summary>
public class CroproCroProJoinStateResponse : ServerWebResponse
{
	public int state;

	public int new_badge_flags;

	public CroproCroProJoinStateResponse()
	{
		state = 0;
		new_badge_flags = 0;
		__type = "CroproCroProJoinState";
	}

	public override System.Collections.IEnumerator ParseResponse(System.Collections.Generic.Dictionary<string, object> dictionary)
	{
		System.Collections.IEnumerator parser = ServerResponseParseHelper.ParseClass_CroproCroProJoinStateResponse(dictionary, this);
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
