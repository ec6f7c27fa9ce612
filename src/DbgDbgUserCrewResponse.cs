/*
 * Response tagged "DbgDbgUserCrew" with no payload, parsed by the shared helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgUserCrewResponse : ServerWebResponse
{
	public DbgDbgUserCrewResponse()
	{
		this.__type = "DbgDbgUserCrew";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserCrewResponse(dictionary, this);
		for (;;)
		{
			try
			{
				if (!enumerator.MoveNext())
				{
					break;
				}
			}
			catch (Exception ex)
			{
				this.SetException(ex);
				break;
			}
			// Each step yields the helper's enumerator object itself, after MoveNext has already
			// advanced it.
			yield return enumerator;
		}
		yield break;
	}
}
