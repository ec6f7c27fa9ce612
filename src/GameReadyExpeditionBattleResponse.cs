/*
 * Carries what an expedition battle needs to start: enemy ships, a helper list and expedition save
 * data. ServerResponseParseHelper fills these during ParseResponse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReadyExpeditionBattleResponse : ServerWebResponse
{
	public SvShipAllData[]	enemy_ships;
	public SvFriendProfileData[]	helper_list;
	public SvExpeditionSaveData	save_data;


	public GameReadyExpeditionBattleResponse()
	{
		// The two arrays start as null while save_data is allocated, so only the arrays need null
		// checks.
		enemy_ships = null;
		helper_list = null;
		save_data = new SvExpeditionSaveData();

		__type = "GameReadyExpeditionBattle";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameReadyExpeditionBattleResponse(dictionary, this);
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
