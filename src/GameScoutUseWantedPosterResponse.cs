/*
 * Receives the hero and the consumed item after a wanted poster is used for scouting. The parse
 * helper fills both during ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameScoutUseWantedPosterResponse : ServerWebResponse
{
	public SvUserHeroData	hero;
	public SvItemData	used_item;


	public GameScoutUseWantedPosterResponse()
	{
		// hero and used_item are allocated up front, so neither is null before parsing.
		hero = new SvUserHeroData();
		used_item = new SvItemData();

		__type = "GameScoutUseWantedPoster";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameScoutUseWantedPosterResponse(dictionary, this);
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
