/*
 * Carries a raid quest reply, holding area and hub ids plus the quest array and the crew reward
 * array. The parse helper fills these fields as ParseResponse advances it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetRaidQuestResponse : ServerWebResponse
{
	public int	area_id;
	public int	hub_id;
	public SvQuestAllData[]	quests;
	public SvRaidItemCrew[]	legend_crew_reward_list;


	public GameGetRaidQuestResponse()
	{
		area_id = 0;
		hub_id = 0;
		// Both arrays start as null, not empty, so readers need a null check if parsing never
		// assigns them.
		quests = null;
		legend_crew_reward_list = null;

		__type = "GameGetRaidQuest";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetRaidQuestResponse(dictionary, this);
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
