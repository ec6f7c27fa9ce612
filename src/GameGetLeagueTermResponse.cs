/*
 * Carries league terms, ranking players and a rank text for "GameGetLeagueTerm", parsed through
 * the helper coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameGetLeagueTermResponse : ServerWebResponse
{
	// 取得対象期間リスト
	public SvLeagueTerm[] terms;
	public SvLeagueRankingPlayer[] ranking_players;
	// 順位情報
	public string rank_info;

	/// <summary>
	/// Both arrays start null while rank_info starts as an empty string, so check the arrays for
	/// null before indexing.
	/// </summary>
	public GameGetLeagueTermResponse() { terms = null;ranking_players = null;rank_info = string.Empty;__type = "GameGetLeagueTerm"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameGetLeagueTermResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
