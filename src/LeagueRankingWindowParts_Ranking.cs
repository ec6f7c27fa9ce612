using System;
using UnityEngine;

/// <summary>
/// The league window's ranking part: one row per ranked player; tapping a row visits that
/// player (eventVisitFriend with the user id).
/// </summary>
public class LeagueRankingWindowParts_Ranking : LeagueRankingWindowParts
{
	public Action<int> eventVisitFriend;

	public void SetRanking(SvLeagueRankingPlayer[] players)
	{
		foreach (Transform row in transform)
		{
			Destroy(row.gameObject);
		}
		string text = string.Empty;
		foreach (SvLeagueRankingPlayer player in players)
		{
			text += player.rank + ". " + player.name + " " + player.point + "\n";
			GameObject row = new GameObject("row" + player.rank);
			row.transform.parent = transform;
			int user_id = player.user_id;
			EventDelegate.Add(row.AddComponent<UIButton>().onClick, delegate
			{
				if (eventVisitFriend != null)
				{
					eventVisitFriend(user_id);
				}
			});
		}
		m_text.text = text.TrimEnd('\n');
	}
}
