using System;

/// <summary>
/// The league window's data: it loads the league's terms, ranking and rank information through
/// GameGetLeagueTerm and hands them to the term bar and the four parts, then raises eventStarted.
/// The term chosen on the term bar (the first at the start) is shown in the league and player parts.
/// Outside ranking mode only the reward part is shown.
/// </summary>
public class LeagueCommonData : IDisposable
{
	public Action eventStarted;
	public Action eventVisitFriend;

	readonly League.Type m_type;
	readonly PopupList m_term_bar;
	readonly LeagueRankingWindowParts_Player m_player_parts;
	readonly LeagueRankingWindowParts_League m_league_parts;
	readonly LeagueRankingWindowParts_Ranking m_ranking_parts;
	readonly LeagueRankingWindowParts_Reward m_reward_parts;
	readonly LeagueRankingWindow.StartParam m_start_param;
	ConnectBase m_connector = new ConnectBase();

	public LeagueCommonData(League.Type type, PopupList term_bar, LeagueRankingWindowParts_Player player_parts, LeagueRankingWindowParts_League league_parts, LeagueRankingWindowParts_Ranking ranking_parts, LeagueRankingWindowParts_Reward reward_parts, LeagueRankingWindow.StartParam start_param)
	{
		m_type = type;
		m_term_bar = term_bar;
		m_player_parts = player_parts;
		m_league_parts = league_parts;
		m_ranking_parts = ranking_parts;
		m_reward_parts = reward_parts;
		m_start_param = start_param;
	}

	public void Init()
	{
		bool ranking_mode = m_start_param == null || m_start_param.RankingMode;
		m_ranking_parts.SetActive(ranking_mode);
		m_league_parts.SetActive(ranking_mode);
		m_player_parts.SetActive(ranking_mode);
		m_reward_parts.SetActive(true);
		m_ranking_parts.eventVisitFriend = delegate(int user_id)
		{
			if (eventVisitFriend != null)
			{
				eventVisitFriend();
			}
		};
	}

	public void GetLeagueTerm()
	{
		m_connector.Request(GameGetLeagueTermRequest.Create(LeagueUtil.GetRequestLeagueType(m_type)), delegate(bool success, ServerWebResponse response)
		{
			if (!success)
			{
				return;
			}
			GameGetLeagueTermResponse res = (GameGetLeagueTermResponse)response;
			SvLeagueTerm[] terms = res.terms ?? new SvLeagueTerm[0];
			m_term_bar.SetItems(Array.ConvertAll(terms, term => term.name));
			EventDelegate.Set(m_term_bar.onChange, delegate
			{
				SvLeagueTerm term = terms[Array.IndexOf(m_term_bar.items, m_term_bar.value)];
				m_league_parts.SetTerm(term);
				m_player_parts.SetPlayer(term.league_data);
			});
			if (terms.Length > 0)
			{
				m_term_bar.value = terms[0].name;
			}
			m_ranking_parts.SetRanking(res.ranking_players ?? new SvLeagueRankingPlayer[0]);
			m_reward_parts.SetRankInfo(res.rank_info);
			if (eventStarted != null)
			{
				eventStarted();
			}
		}, false);
	}

	public void Abort()
	{
		if (m_connector != null)
		{
			m_connector.Abort();
		}
	}

	public void Dispose()
	{
		eventStarted = null;
		eventVisitFriend = null;
		m_connector = null;
	}
}
