/*
 * Response tagged "DbgDbgInitAccount" with no payload. ParseResponse drives the shared parse
 * helper one step per yield and ends quietly after recording an exception through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgInitAccountResponse : ServerWebResponse
{
	public DbgDbgInitAccountResponse()
	{
		this.__type = "DbgDbgInitAccount";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgInitAccountResponse(dictionary, this);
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
