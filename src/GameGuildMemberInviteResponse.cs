/*
 * Represents the empty reply to sending a guild member invite. ParseResponse walks the helper
 * enumerator and passes any exception to SetException instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildMemberInviteResponse : ServerWebResponse
{
	public GameGuildMemberInviteResponse()
	{
		__type = "GameGuildMemberInvite";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildMemberInviteResponse(dictionary, this);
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
