/*
 * Receives the hero and ship power values returned after a guild member profile update.
 * ServerResponseParseHelper fills them during ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildUpdateMemberProfileResponse : ServerWebResponse
{
	/// <summary>
	/// Both power values are ints that default to 0 before parsing.
	/// </summary>
	public int	hero_power;
	public int	ship_power;


	public GameGuildUpdateMemberProfileResponse()
	{
		hero_power = 0;
		ship_power = 0;

		__type = "GameGuildUpdateMemberProfile";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildUpdateMemberProfileResponse(dictionary, this);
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
