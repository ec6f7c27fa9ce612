/*
 * Carries the quest result data produced by opening a treasure box. The parse helper fills it
 * while ParseResponse steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameOpenTreasureBoxResponse : ServerWebResponse
{
	public SvQuestResultData	result;


	public GameOpenTreasureBoxResponse()
	{
		// result is allocated in the constructor, so it exists before parsing fills its contents.
		result = new SvQuestResultData();

		__type = "GameOpenTreasureBox";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GameOpenTreasureBoxResponse(dictionary, this);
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
