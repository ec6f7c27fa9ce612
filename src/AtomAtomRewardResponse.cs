using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the AtomAtomReward call; the client reads no field of it.
/// </summary>
public class AtomAtomRewardResponse : ServerWebResponse
{

	public AtomAtomRewardResponse()
	{
		__type = "AtomAtomReward";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_AtomAtomRewardResponse(dictionary, this);
		while (true)
		{
			try
			{
				if (!en.MoveNext())
					break;
			}
			catch (Exception e)
			{
				SetException(e);
				break;
			}

			yield return en;
		}
	}
}
