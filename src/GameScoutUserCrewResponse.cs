/*
 * Receives the crew member obtained by scouting. ServerResponseParseHelper fills it while
 * ParseResponse steps through the parse.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameScoutUserCrewResponse : ServerWebResponse
{
	public SvUserCrewData	crew;


	public GameScoutUserCrewResponse()
	{
		// crew is created in the constructor, so it is non-null even before parsing.
		crew = new SvUserCrewData();

		__type = "GameScoutUserCrew";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameScoutUserCrewResponse(dictionary, this);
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
