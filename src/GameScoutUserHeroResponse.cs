/*
 * Receives the hero obtained by scouting. The parse helper fills it as ParseResponse advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameScoutUserHeroResponse : ServerWebResponse
{
	public SvUserHeroData	hero;


	public GameScoutUserHeroResponse()
	{
		// hero is allocated here, so readers get an object with default contents if parsing stops
		// early.
		hero = new SvUserHeroData();

		__type = "GameScoutUserHero";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameScoutUserHeroResponse(dictionary, this);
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
