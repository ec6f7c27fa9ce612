/*
 * Represents the DbgDbgUserShip reply, which has no fields of its own. ParseResponse advances the
 * helper's parse enumerator one step at a time and records any thrown exception through
 * SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgUserShipResponse : ServerWebResponse
{
	public DbgDbgUserShipResponse()
	{
		__type = "DbgDbgUserShip";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_DbgDbgUserShipResponse(dictionary, this);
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
