/*
 * Receives the updated guild profile, which the parse helper fills as ParseResponse steps through
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildUpdateProfileResponse : ServerWebResponse
{
	public SvGuildProfile	guild_profile;


	public GameGuildUpdateProfileResponse()
	{
		// guild_profile is created in the constructor, so it is non-null even before parsing
		// writes to it.
		guild_profile = new SvGuildProfile();

		__type = "GameGuildUpdateProfile";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildUpdateProfileResponse(dictionary, this);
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
