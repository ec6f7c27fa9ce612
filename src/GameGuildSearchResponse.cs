/*
 * Receives guild search results as an array of SvGuildSearchResult. ServerResponseParseHelper
 * fills it as ParseResponse advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGuildSearchResponse : ServerWebResponse
{
	public SvGuildSearchResult[]	guild_data;


	public GameGuildSearchResponse()
	{
		// guild_data starts as null, not as an empty array, unless the helper assigns one.
		guild_data = null;

		__type = "GameGuildSearch";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGuildSearchResponse(dictionary, this);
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
