/*
 * Represents the empty reply to accepting a guild member invite, where only __type is set.
 * ParseResponse steps the helper enumerator and stores any failure with SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildMemberInviteAcceptResponse : ServerWebResponse
{
	public GameGuildMemberInviteAcceptResponse()
	{
		__type = "GameGuildMemberInviteAccept";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildMemberInviteAcceptResponse(dictionary, this);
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
