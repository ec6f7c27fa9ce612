/*
 * Carries hero data returned when an area is opened. ServerResponseParseHelper fills it during
 * ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenAreaResponse : ServerWebResponse
{
	public SvUserHeroData	hero_data;


	public GameOpenAreaResponse()
	{
		// hero_data is allocated up front, so readers never see it null unless it is replaced.
		hero_data = new SvUserHeroData();

		__type = "GameOpenArea";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenAreaResponse(dictionary, this);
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
