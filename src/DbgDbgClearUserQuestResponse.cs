/*
 * Response object tagged "DbgDbgClearUserQuest" that carries no fields of its own. ParseResponse
 * runs the shared parse helper step by step and stores any thrown exception through SetException
 * instead of letting it escape.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgClearUserQuestResponse : ServerWebResponse
{
	public DbgDbgClearUserQuestResponse()
	{
		this.__type = "DbgDbgClearUserQuest";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgClearUserQuestResponse(dictionary, this);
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
