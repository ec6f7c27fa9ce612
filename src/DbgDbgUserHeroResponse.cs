/*
 * Response tagged "DbgDbgUserHero" with no payload. ParseResponse advances the shared parse helper
 * until it ends or throws; on a throw it hands the exception to SetException and stops.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgUserHeroResponse : ServerWebResponse
{
	public DbgDbgUserHeroResponse()
	{
		this.__type = "DbgDbgUserHero";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserHeroResponse(dictionary, this);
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
			yield return enumerator;
		}
		yield break;
	}
}
