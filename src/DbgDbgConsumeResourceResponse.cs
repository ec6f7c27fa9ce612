/*
 * Response tagged "DbgDbgConsumeResource" whose only payload is an SvUserParam, which the shared
 * parse helper fills in while ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgConsumeResourceResponse : ServerWebResponse
{
	public DbgDbgConsumeResourceResponse()
	{
		// Created up front so param is non-null from construction onward, before the parser has
		// written anything.
		this.param = new SvUserParam();
		this.__type = "DbgDbgConsumeResource";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgConsumeResourceResponse(dictionary, this);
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

	public SvUserParam param;
}
