/*
 * Holds the received login bonus, the bonus calendar and a regulation id for "GameGetLoginBonus",
 * parsed through the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetLoginBonusResponse : ServerWebResponse
{

	public SvLoginBonus received_bonus;
	public SvLoginBonus[] bonus_calendar;
	public int regulation_id_for_info;

	/// <summary>
	/// received_bonus is non-null from construction, while bonus_calendar starts null and
	/// regulation_id_for_info starts at zero.
	/// </summary>
	public GameGetLoginBonusResponse() { received_bonus = new SvLoginBonus();bonus_calendar = null;regulation_id_for_info = 0;__type = "GameGetLoginBonus"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetLoginBonusResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
