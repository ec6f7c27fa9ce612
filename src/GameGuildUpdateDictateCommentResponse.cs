/*
 * Represents the empty reply to updating the guild dictate comment, with no payload fields.
 * ParseResponse forwards the helper's steps and stops on the first exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildUpdateDictateCommentResponse : ServerWebResponse
{
	public GameGuildUpdateDictateCommentResponse()
	{
		__type = "GameGuildUpdateDictateComment";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildUpdateDictateCommentResponse(dictionary, this);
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
