/*
 * Carries a raid quest battle setup with the same fields as the regular quest battle reply: enemy
 * ships, enemy position and direction, and helpers. ServerResponseParseHelper fills them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameReadyRaidQuestBattleResponse : ServerWebResponse
{
	public SvShipAllData[]	enemy_ships;
	public float	enemy_pos_x;
	public float	enemy_pos_y;
	public float	enemy_dir;
	public SvFriendProfileData[]	helper_list;


	public GameReadyRaidQuestBattleResponse()
	{
		// The arrays stay null and the floats stay 0f unless parsing assigns them.
		enemy_ships = null;
		enemy_pos_x = 0f;
		enemy_pos_y = 0f;
		enemy_dir = 0f;
		helper_list = null;

		__type = "GameReadyRaidQuestBattle";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameReadyRaidQuestBattleResponse(dictionary, this);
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
