/*
 * Response tagged "DbgDbgGetRtsChainFormation" holding an SvGuildChainRoundData for first_ships,
 * an array of further rounds, an enemy position and direction, and two round counters. The shared
 * parse helper writes these into this object as ParseResponse steps it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class DbgDbgGetRtsChainFormationResponse : ServerWebResponse
{
	public DbgDbgGetRtsChainFormationResponse()
	{
		this.first_ships = new SvGuildChainRoundData();
		this.enemy_pos_x = 0f;
		this.enemy_pos_y = 0f;
		this.enemy_dir = 0f;
		this.round = 0;
		this.end_round = 0;
		// follow_ships starts null while first_ships starts as an empty object, so code reading a
		// reply must null-check follow_ships.
		this.follow_ships = null;
		this.__type = "DbgDbgGetRtsChainFormation";
	}

	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator enumerator = ServerResponseParseHelper.ParseClass_DbgDbgGetRtsChainFormationResponse(dictionary, this);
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

	public SvGuildChainRoundData first_ships;

	public float enemy_pos_x;

	public float enemy_pos_y;

	public float enemy_dir;

	public int round;

	public int end_round;

	public SvGuildChainRoundData[] follow_ships;
}
