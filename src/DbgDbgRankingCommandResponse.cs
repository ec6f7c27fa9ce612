/*
 * Response tagged "DbgDbgRankingCommand" with no payload, parsed by stepping the shared helper's
 * enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgRankingCommandResponse : ServerWebResponse
{
	public DbgDbgRankingCommandResponse()
	{
		this.__type = "DbgDbgRankingCommand";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgRankingCommandResponse(dictionary, this);
		for (;;)
		{
			try
			{
				// If a step throws, the exception is stored and the loop ends, so the caller sees
				// enumeration finish rather than an exception.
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
