/*
 * Receives a reset scout lineup: scout items, scout crew data and reset_cp. These are filled by
 * ServerResponseParseHelper while ParseResponse advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameResetUserScoutLineupResponse : ServerWebResponse
{
	public SvUserScoutItemData[]	scout_items;
	public SvUserCrewData[]	scout_crew_datas;
	public int	reset_cp;


	public GameResetUserScoutLineupResponse()
	{
		// Both arrays start as null and reset_cp starts at 0, so a reply that leaves them
		// unassigned keeps these values.
		scout_items = null;
		scout_crew_datas = null;
		reset_cp = 0;

		__type = "GameResetUserScoutLineup";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameResetUserScoutLineupResponse(dictionary, this);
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
