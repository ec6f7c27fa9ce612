/*
 * Holds travel event state for "GameGetUserTravelEventData": event and info flags, current points
 * and rank, and the next reward. It is parsed via the helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetUserTravelEventDataResponse : ServerWebResponse
{

	// 	フラグ:1=イベント実施中
	public int is_event;
	// 	フラグ:1=ランキング報酬情報表示可能
	public int is_info_enable;
	// 	現在のポイント
	public int my_point;
	// 	現在の順位
	public int my_rank;
	// 	次のランクインまでの報酬
	public SvTravelPointNextReward next_reward;

	/// <summary>
	/// Both flags start at 0, which is not the documented 1 state, and point and rank start at 0.
	/// next_reward is created non-null.
	/// </summary>
	public GameGetUserTravelEventDataResponse() { is_event = 0;is_info_enable = 0;my_point = 0;my_rank = 0;next_reward = new SvTravelPointNextReward();__type = "GameGetUserTravelEventData"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetUserTravelEventDataResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
