/*
 * Represents the empty reply to rejecting a guild member invite, where only __type is set. Each
 * step of the parse helper is yielded, and a thrown exception stops parsing.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildMemberInviteRejectResponse : ServerWebResponse
{
	public GameGuildMemberInviteRejectResponse()
	{
		__type = "GameGuildMemberInviteReject";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildMemberInviteRejectResponse(dictionary, this);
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
