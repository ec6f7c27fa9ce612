using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reply for the ChatUnfairReport call; the client reads no field of it.
/// </summary>
public class ChatUnfairReportResponse : ServerWebResponse
{

	public ChatUnfairReportResponse()
	{
		__type = "ChatUnfairReport";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_ChatUnfairReportResponse(dictionary, this);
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
