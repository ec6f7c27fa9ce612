/*
 * Holds a scout lineup reply: refresh time, scout items, scout crew data, premium items, a renewal
 * flag and reset_cp. ServerResponseParseHelper fills these while ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserScoutLineupResponse : ServerWebResponse
{
	public long	refresh_unix_time;
	public SvUserScoutItemData[]	scout_items;
	public SvUserCrewData[]	scout_crew_datas;
	public SvUserPremiumItemData[]	premium_items;
	public int	is_renewed;
	public int	reset_cp;


	public GameGetUserScoutLineupResponse()
	{
		refresh_unix_time = 0;
		// The three arrays start as null, so code reading them may need a null check.
		scout_items = null;
		scout_crew_datas = null;
		premium_items = null;
		is_renewed = 0;
		reset_cp = 0;

		__type = "GameGetUserScoutLineup";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameGetUserScoutLineupResponse(dictionary, this);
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
