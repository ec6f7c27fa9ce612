/*
 * Shows a one-button promotion or demotion dialog and then passes control on. Create only stores
 * the league type, direction, result and reward flag. Start fills the title with the league's
 * localized name and the text with the league ids before and after. The dialog's callback picks
 * eventPresentBox or eventClosed.
 */
using System;

/// <summary>
/// The promotion or demotion scene shown after a league term. Its button closes it: with a reward
/// got, eventPresentBox follows, else eventClosed.
/// </summary>
public class LeagueRankingResultDirection
{
	public enum State
	{
		RankUP,
		RankDown,
	}

	public Action eventClosed;
	public Action eventPresentBox;

	League.Type m_league_type;
	State m_state;
	SvLeagueResult m_result;
	bool m_is_got_reward;

	public static LeagueRankingResultDirection Create(League.Type league_type, State rank_state, SvLeagueResult result, bool is_got_reward)
	{
		LeagueRankingResultDirection direction = new LeagueRankingResultDirection();
		direction.m_league_type = league_type;
		direction.m_state = rank_state;
		direction.m_result = result;
		direction.m_is_got_reward = is_got_reward;
		return direction;
	}

	public void Start()
	{
		// Every type other than PVP, such as GRAND, uses the LEAGUE_GA text.
		string league = Localization.Get(m_league_type == League.Type.PVP ? "LEAGUE_PVP" : "LEAGUE_GA");
		string key = m_state == State.RankUP ? "LEAGUE_RANK_UP" : "LEAGUE_RANK_DOWN";
		DialogBase.Create(UIManager.GetAnchorTransform(PANEL_TYPE.UI_DIALOG),
			string.Format(Localization.Get(key + "_TITLE"), league),
			string.Format(Localization.Get(key + "_CONTEXT"), m_result.before.league_id, m_result.after.league_id),
			new string[] { "DIALOG_BUTTON_OK" },
			delegate(int index)
			{
				// The handler is read at tap time, so one attached after Start still runs.
				Action next = m_is_got_reward ? eventPresentBox : eventClosed;
				if (next != null)
				{
					next();
				}
			});
	}
}
