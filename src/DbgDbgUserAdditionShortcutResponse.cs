/*
 * Response tagged "DbgDbgUserAdditionShortcut" with no payload, parsed by stepping the shared
 * helper's enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgUserAdditionShortcutResponse : ServerWebResponse
{
	public DbgDbgUserAdditionShortcutResponse()
	{
		this.__type = "DbgDbgUserAdditionShortcut";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgUserAdditionShortcutResponse(dictionary, this);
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
			// The yield stays outside the try because C# forbids yield return inside a try block
			// that has a catch clause.
			yield return enumerator;
		}
		yield break;
	}
}
