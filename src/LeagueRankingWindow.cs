/*
 * Shows the league ranking window for PvP or GA, keeping a single live instance in Instance.
 * Create closes any open instance, instantiates the prefab under the chosen UI layer and runs
 * Init. Init builds LeagueCommonData over the term bar and the four parts panels, requests the
 * term, sets up the battle button and wires the tab that switches to the other league. Closing
 * fades out and calls Closing once the fader stops; OnClosed, registered in Awake, then destroys
 * the object and fires eventClose. While the battle button is shown, a coroutine polls the cost
 * every five seconds.
 */
using UnityEngine;
using System;
using System.Collections;

public class LeagueRankingWindow : WindowSystem
{
	private const float COST_UPDATE_INTERVAL = 5.0f;

	[SerializeField]
	private UILabel m_title;

	[SerializeField]
	private PopupList m_term_bar;

	[SerializeField]
	private LeagueRankingWindowParts_Ranking m_ranking_parts;

	[SerializeField]
	private LeagueRankingWindowParts_League m_league_parts;

	[SerializeField]
	private LeagueRankingWindowParts_Player m_player_parts;

	[SerializeField]
	private LeagueRankingWindowParts_Reward m_reward_parts;

	[SerializeField]
	private UIButton m_button_change_league;

	[SerializeField]
	private UIButton m_button_battle;
	[SerializeField]
	private UIButtonLock_League m_button_btl_lock;
	[SerializeField]
	private UILabel m_button_battle_name;

	[SerializeField]
	private UICustomLabel m_battle_cost;

	[SerializeField]
	private UIComponentFader m_fader;

	/// <summary>
	/// Hidden in Awake and shown only once m_comm raises eventStarted.
	/// </summary>
	[SerializeField]
	private GameObject[] m_started_active_objs;

	public System.Action eventClose;
	public System.Action eventVisitFriend;

	public static LeagueRankingWindow Instance;
	private LeagueCommonData m_comm;

	private WaitForSeconds m_update_interval;
	private int m_prev_cost = 0;
	private int m_prev_cost_max = 0;

	/// <summary>
	/// Set in Init and cleared when switching league, so only a window closed without switching
	/// clears the button cache on destroy.
	/// </summary>
	private bool m_clear_btn_cache;

	[SerializeField] private UIToggle m_togglePvP;
	[SerializeField] private UIButton m_buttonPvP;
	[SerializeField] private UIToggle m_toggleGA;
	[SerializeField] private UIButton m_buttonGA;

	/// <summary>
	/// Options for Create; a null StartParam keeps the battle button's prefab state and allows
	/// switching league.
	/// </summary>
	public class StartParam
	{
		public bool RankingMode;
		public bool BattleButtonActive;
		public bool LeagueChangeButtonEnable;

		public StartParam()
		{
			this.RankingMode = true;
			this.BattleButtonActive = true;
			this.LeagueChangeButtonEnable = true;
		}
	}

	public static LeagueRankingWindow Create(League.Type type, StartParam start_param = null, PANEL_TYPE layer = PANEL_TYPE.UI_DIALOG)
	{
		// Only one window is kept: any open one is asked to close before the new one replaces
		// Instance.
		if (Instance != null)
		{
			Instance.CloseWindow();
		}

		var anchor_tf = UIManager.GetAnchorTransform(layer);
		var obj = ResourceLoader.Load("Assets/Resources/Prefabs/Interfaces/League/league_ranking_window_2.prefab");
		GameObject go = UnityEngine.Object.Instantiate(obj) as GameObject;
		go.transform.parent = anchor_tf;
		go.transform.localScale = Vector3.one;
		Utility.SetLayerRecursively(go, anchor_tf.gameObject.layer);

		UIManager.Manage(go);

		LeagueRankingWindow window = go.GetComponent<LeagueRankingWindow>();
		Instance = window;
		window.Init(type, start_param);
		window.Open();

		return window;
	}

	protected override void Awake()
	{
		base.Awake();
		m_ClosedDelegate = OnClosed;

		m_ranking_parts.SetActive(true);
		m_league_parts.SetActive(true);
		m_reward_parts.SetActive(true);
		m_player_parts.SetActive(true);

		foreach (var obj in m_started_active_objs)
		{
			obj.gameObject.SetActive(false);
		}
	}

	protected override void OnOpen()
	{
		this.PlayFade(true);
	}

	protected override void OnClose()
	{
		m_term_bar.Close();
		this.PlayFade(false);
		// Closing is deferred until the fade-out finishes, by polling WaitForAnimEnd through
		// m_Proc.
		m_Proc.Func = this.WaitForAnimEnd;
	}

	/// <summary>
	/// Closes whichever window is in Instance, which need not be this one.
	/// </summary>
	public void CloseWindow()
	{
		if (Instance != null)
		{
			Instance.Close();
		}
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		m_comm.Abort();
		m_comm.Dispose();
		if (m_clear_btn_cache)
		{
			UILeagueButton.ClearCache();
		}
	}

	private void Init(League.Type type, StartParam start_param)
	{
		this.SetTitle(type);

		m_comm = new LeagueCommonData(type, m_term_bar, m_player_parts, m_league_parts, m_ranking_parts, m_reward_parts, start_param);
		m_comm.Init();

		m_comm.eventStarted +=
			() =>
			{
				foreach (var obj in m_started_active_objs)
				{
					obj.SetActive(true);
				}
			};

		m_comm.eventVisitFriend += this.OnVisitFriend;

		m_comm.GetLeagueTerm();

		this.SetBattleButton(type, start_param);
		
		m_clear_btn_cache = true;

		this.SetUpTab(type, start_param);
	}

	private void SetUpTab(League.Type type, StartParam start_param)
	{
		// The tab always switches to the other league: PVP goes to GRAND, and any other type goes
		// to PVP.
		League.Type changed_type = type == League.Type.PVP ? League.Type.GRAND : League.Type.PVP;
		
		// pushed_button is the other league's tab and selected_toggle is the current one; every
		// rejected click sets the toggle back to true so the tab appears unchanged.
		UIButton pushed_button = type == League.Type.PVP ? m_buttonGA : m_buttonPvP;
		UIToggle selected_toggle = type == League.Type.PVP ? m_togglePvP : m_toggleGA;
		selected_toggle.value = true;
		EventDelegate.Add(pushed_button.onClick,
			() =>
			{
				if(start_param != null && ! start_param.LeagueChangeButtonEnable)
				{
					this.OpneNotChangeLeagueDialog(changed_type);

					selected_toggle.value = true;
					return;
				}
				
				if(changed_type == League.Type.PVP)
				{
					if(!GameFunction.IsEnabled(GameFunction.EnableType.PVP) ||
						!GameFunction.IsEnabled(GameFunction.EnableType.LEAGUE_PVP))
					{
						this.OpneNotChangeLeagueDialog(changed_type);

						selected_toggle.value = true;
						return;
					}
				}
				else
				{
					// GA needs both functions enabled and the SIM_GADefenseSetting in-game
					// tutorial done.
					if(	!GameFunction.IsEnabled(GameFunction.EnableType.GA) ||
						!GameFunction.IsEnabled(GameFunction.EnableType.LEAGUE_GA) ||
						!TutorialManager.IsIngameTutorialDone(TutorialIngameDef.SIM_GADefenseSetting))
					{
						this.OpneNotChangeLeagueDialog(changed_type);

						selected_toggle.value = true;
						return;
					}
				}

				// 集計処理中だったらダイアログ表示
				if( LeagueUtil.IsAggregating(changed_type) )
				{
					DialogMessage.Open(
						DIALOG_KIND.LEAGUE_AGGREGATE_LOCK);
					selected_toggle.value = true;
				}
				else
				{
					// Swtich
					m_clear_btn_cache = false;
					Close();
					UILeagueButton.ClearCache();
					Create(changed_type);
				}

			});
	}

	private void SetTitle(League.Type type)
	{
		m_title.text = type == League.Type.PVP ? Localization.Get("LEAGUE_TOP_TITLE_PVP") : Localization.Get("LEAGUE_TOP_TITLE_GA");
	}

	private void PlayFade(bool forward)
	{
		if(forward)
		{
			m_fader.StartFade(UIComponentFader.DIRECTION.IN);
		}
		else
		{
			m_fader.StartFade(UIComponentFader.DIRECTION.OUT);
		}
	}

	private void WaitForAnimEnd()
	{
		if(!m_fader.IsFading)
		{
			this.Closing();
		}
	}

	private void OnClosed()
	{
		this.StopAllCoroutines();
		UIManager.DestroyUIObject(this.gameObject);
		if(eventClose != null)
		{
			eventClose();
		}
		// A league switch sets Instance to the new window before this one finishes fading, so
		// Instance is cleared only if it still points here.
		if(Instance == this)
		{
			Instance = null;
		}
	}

	private void OnVisitFriend()
	{
		if(eventVisitFriend != null)
		{
			eventVisitFriend();
		}
	}

	private void SetBattleButton(League.Type type, StartParam start_param)
	{
		if(start_param != null)
		{
			m_button_battle.gameObject.SetActive(start_param.BattleButtonActive);
		}

		// A hidden battle button gets no handler and no cost polling.
		if(! m_button_battle.gameObject.activeSelf)
		{
			return;
		}

		GameFunction.EnableType enable_type = type == League.Type.PVP ? GameFunction.EnableType.PVP : GameFunction.EnableType.GA;

		if(GameFunction.IsEnabled(enable_type))
		{
			m_button_btl_lock.LockAggregate(!LeagueUtil.IsAggregating(type));
		}
		else
		{
			m_button_btl_lock.LockServer();
		}

		// Existing handlers are removed so that only the one added below runs.
		m_button_battle.onClick.Clear();

		m_update_interval = new WaitForSeconds(COST_UPDATE_INTERVAL);

		if(type == League.Type.PVP)
		{
			m_button_battle_name.text = Localization.Get("PVP_SELECT_PVP_BUTTON");
			EventDelegate.Add(m_button_battle.onClick, this.OnClicked_PvP);
			// The label shows the current cost over the maximum, e.g. 3/5.
			m_battle_cost.SetTagText("<icon="+"font_pvp_icon_24>" + UserDataManager.Param.pvp_cost + "/" + UserDataManager.Param.pvp_cost_max);
			StartCoroutine(this.UpdatePvPCost());
		}
		else
		{
			m_button_battle_name.text = Localization.Get("PVP_SELECT_GA_BUTTON");
			EventDelegate.Add(m_button_battle.onClick, this.OnClicked_GA);
			// A GA maximum of zero shows no cost text, and UpdateGaCost then exits at once.
			if(UserDataManager.Param.ga_cost_max == 0)
			{
				m_battle_cost.SetTagText(string.Empty);
			}
			else
			{
				m_battle_cost.SetTagText("<icon="+"font_item_battle_ticket_icon_24>" + UserDataManager.Param.ga_cost + "/" + UserDataManager.Param.ga_cost_max);
			}
			StartCoroutine(this.UpdateGaCost());
		}
	}

	private IEnumerator UpdatePvPCost()
	{
		while(true)
		{
			// Skips the update when the label reference tests false, as a destroyed Unity object
			// does.
			if(m_battle_cost)
			{
				// Redraws only when the value or the maximum differs from the last one drawn, e.g.
				// a change from 3/5 to 4/5 shows within five seconds.
				if(UserDataManager.Param.pvp_cost != m_prev_cost ||
					UserDataManager.Param.pvp_cost_max != m_prev_cost_max)
				{
					m_battle_cost.SetTagText("<icon="+"font_pvp_icon_24>" + UserDataManager.Param.pvp_cost + "/" + UserDataManager.Param.pvp_cost_max);
					m_prev_cost = UserDataManager.Param.pvp_cost;
					m_prev_cost_max = UserDataManager.Param.pvp_cost_max;
				}
			}

			yield return m_update_interval;
		}
	}

	private IEnumerator UpdateGaCost()
	{
		if(UserDataManager.Param.ga_cost_max == 0)
		{
			yield break;
		}

		while(true)
		{
			if(m_battle_cost)
			{
				if(UserDataManager.Param.ga_cost != m_prev_cost ||
					UserDataManager.Param.ga_cost_max != m_prev_cost_max)
				{
					m_battle_cost.SetTagText("<icon="+"font_item_battle_ticket_icon_24>" + UserDataManager.Param.ga_cost + "/" + UserDataManager.Param.ga_cost_max);
					m_prev_cost = UserDataManager.Param.ga_cost;
					m_prev_cost_max = UserDataManager.Param.ga_cost_max;
				}
			}

			yield return m_update_interval;
		}
	}
	
	private void OpneNotChangeLeagueDialog(League.Type chaned_type)
	{
		var changed_name = chaned_type == League.Type.PVP ? Localization.Get("LEAGUE_TOP_TITLE_PVP") : Localization.Get("LEAGUE_TOP_TITLE_GA");
		// The target league's title is inserted into the localized text.
		var context = string.Format(Localization.Get("LEAGUE_TOP_NOT_CHANGED_DIALOG_CONTEXT"), changed_name);
		var data = new UIDialogData(string.Empty, context, DialogBase.Type.Confirm, Localization.Get("DIALOG_BUTTON_OK"), null);

		DialogMessage.Open(data);
	}

	private void OnClicked_PvP()
	{
		// Any open sortie selection window is closed before the PvP opponent is requested.
		if(SortieSelectWindow.Instance != null)
		{
			SortieSelectWindow.Instance.Close();
		}
		
		BtlStart.GetPvPOpponent();
	}
	
	private void OnClicked_GA()
	{
		// The GA battle is not started while a sortie selection window is open.
		if(SortieSelectWindow.Instance != null)
		{
			return;
		}

		BtlStart.ReadyGrandAreanaBattle();
	}
}
