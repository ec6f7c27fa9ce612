/*
 * Represents the empty reply to a guild member release, where only __type is set. ParseResponse
 * relays the helper's steps and ends early on an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildMemberReleaseResponse : ServerWebResponse
{
	public GameGuildMemberReleaseResponse()
	{
		__type = "GameGuildMemberRelease";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildMemberReleaseResponse(dictionary, this);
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
