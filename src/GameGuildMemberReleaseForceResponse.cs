/*
 * Represents the empty reply to a forced guild member release, with no payload fields. Parsing
 * runs through the helper enumerator, and failures are stored through SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildMemberReleaseForceResponse : ServerWebResponse
{
	public GameGuildMemberReleaseForceResponse()
	{
		__type = "GameGuildMemberReleaseForce";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildMemberReleaseForceResponse(dictionary, this);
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
