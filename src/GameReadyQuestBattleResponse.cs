/*
 * Carries a quest battle setup: enemy ships, the enemy position and direction as floats, and a
 * helper list. These are filled by the parse helper as ParseResponse steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReadyQuestBattleResponse : ServerWebResponse
{
	public SvShipAllData[]	enemy_ships;
	public float	enemy_pos_x;
	public float	enemy_pos_y;
	public float	enemy_dir;
	public SvFriendProfileData[]	helper_list;


	public GameReadyQuestBattleResponse()
	{
		enemy_ships = null;
		// The position and direction default to 0f, and the arrays default to null.
		enemy_pos_x = 0f;
		enemy_pos_y = 0f;
		enemy_dir = 0f;
		helper_list = null;

		__type = "GameReadyQuestBattle";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameReadyQuestBattleResponse(dictionary, this);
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
