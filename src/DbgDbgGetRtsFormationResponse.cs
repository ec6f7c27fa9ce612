/*
 * Response tagged "DbgDbgGetRtsFormation" with enemy ships, an enemy position and direction, and
 * victory conditions. The shared parse helper writes all of them while ParseResponse advances it,
 * and any exception is trapped into SetException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgGetRtsFormationResponse : ServerWebResponse
{
	public DbgDbgGetRtsFormationResponse()
	{
		// Both arrays begin null and the three floats begin at 0 until the parser assigns them.
		this.enemy_ships = null;
		this.enemy_pos_x = 0f;
		this.enemy_pos_y = 0f;
		this.enemy_dir = 0f;
		this.victory_conditions = null;
		this.__type = "DbgDbgGetRtsFormation";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgGetRtsFormationResponse(dictionary, this);
		for (;;)
		{
			try
			{
				if (!enumerator.MoveNext())
				{
					break;
				}
			}
			catch (Exception ex)
			{
				this.SetException(ex);
				break;
			}
			yield return enumerator;
		}
		yield break;
	}

	public SvShipAllData[] enemy_ships;

	public float enemy_pos_x;

	public float enemy_pos_y;

	public float enemy_dir;

	public SvVictoryCondition[] victory_conditions;
}
