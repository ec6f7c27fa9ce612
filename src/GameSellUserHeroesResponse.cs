/*
 * Response tagged "GameSellUserHeroes" carrying two int totals, total_hero_price and
 * total_crew_price, written by the shared parse helper as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameSellUserHeroesResponse : ServerWebResponse
{
	public GameSellUserHeroesResponse()
	{
		// Both totals start at 0 and keep that value until the parser assigns them.
		this.total_hero_price = 0;
		this.total_crew_price = 0;
		this.__type = "GameSellUserHeroes";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_GameSellUserHeroesResponse(dictionary, this);
		for (;;)
		{
			try
			{
				if (!enumerator.MoveNext())
				{
					break;
				}
			}
			catch (Exception ex)
			{
				this.SetException(ex);
				break;
			}
			yield return enumerator;
		}
		yield break;
	}

	public int total_hero_price;

	public int total_crew_price;
}
