/*
 * Receives a guild shop command purchase result, the list of active commands and a triggered
 * campaign. The parse helper fills these as ParseResponse steps through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GamePurchaseGuildShopCommandResponse : ServerWebResponse
{
	public SvGuildShopCommand	result;
	public SvGuildCampagin[]	active_commands;
	public SvCampaignData	occur_campaign;


	public GamePurchaseGuildShopCommandResponse()
	{
		result = new SvGuildShopCommand();
		// active_commands starts as null, while result and occur_campaign are allocated objects,
		// so only the array needs a null check.
		active_commands = null;
		occur_campaign = new SvCampaignData();

		__type = "GamePurchaseGuildShopCommand";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator en = ServerResponseParseHelper.ParseClass_GamePurchaseGuildShopCommandResponse(dictionary, this);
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
