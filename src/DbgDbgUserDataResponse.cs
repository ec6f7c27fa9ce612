using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the DbgDbgUserData call; the client reads no field of it.
/// </summary>
public class DbgDbgUserDataResponse : ServerWebResponse
{

	public DbgDbgUserDataResponse()
	{
		__type = "DbgDbgUserData";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_DbgDbgUserDataResponse(dictionary, this);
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
