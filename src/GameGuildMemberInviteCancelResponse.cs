/*
 * Represents the empty reply to cancelling a guild member invite, with no payload fields.
 * ParseResponse advances the helper and turns any exception into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildMemberInviteCancelResponse : ServerWebResponse
{
	public GameGuildMemberInviteCancelResponse()
	{
		__type = "GameGuildMemberInviteCancel";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildMemberInviteCancelResponse(dictionary, this);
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
