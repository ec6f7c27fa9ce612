/*
 * Walks the player through a finished PvP or GA league season. Check_PvP and Check_GA gate on
 * unlocked features and tutorials, and ExistResult checks entry and the pending-result flag.
 * GetLeagueResult then fetches the result into a CommonArg that every later step shares. Start
 * chains dialogs through callbacks: a league change plays the promotion/demotion direction, while
 * a reward leads to the end dialog or the present box. Every path that is reached ends at the
 * start dialog. IsDone becomes true only when that dialog is dismissed or the ranking window it
 * opens closes.
 */
using System;

/// <summary>
/// リーグランキング集計結果を表示する
/// </summary>
public class LeagueRankingResult
{
	/// <summary>
	/// [外部参照用] 集計結果を確認したか
	/// </summary>
	public static bool IsDone { get; private set; }

	/// <summary>
	/// Carries the league type, the server result and the move direction between the callback
	/// steps. result is null until the request succeeds, so the members that read it may only be
	/// used after that.
	/// </summary>
	private class CommonArg
	{
		/// <summary>
		/// リーグの種類
		/// </summary>
		public League.Type league_type;
		/// <summary>
		/// リーグランキングの変化の状態（異動方向）
		/// </summary>
		public LeagueRankingResultDirection.State rank_state;
		/// <summary>
		/// リーグランキングの集計結果
		/// </summary>
		public SvLeagueResult result;

		/// <summary>
		/// リーグの種類を返す（サーバへのリクエスト用）
		/// </summary>
		public int RequestLeagueType { get { return LeagueUtil.GetRequestLeagueType(league_type); } }

		/// <summary>
		/// リーグ戦の順位
		/// </summary>
		public int LastRank
		{
			// Reads result.before, which the end dialog's only caller has seen filled.
			get { return result.before.rank; }
		}

		/// <summary>
		/// ダイアログのタイトル「リーグ戦終了！」
		/// </summary>
		public string LeagueEndDialog_Title
		{
			// The league name comes from LeagueTypeName, so any type other than PVP shows the GA
			// name.
			get { return string.Format(Localization.Get("LEAGUE_END_DIALOG_TITLE"), LeagueTypeName); }
		}

		/// <summary>
		/// ダイアログのコンテキスト「リーグ戦の<リーグ名><順位>位でした。」
		/// </summary>
		public string LeagueEndDialog_Context
		{
			get { return string.Format(Localization.Get("LEAGUE_END_DIALOG_CONTEXT"), LeagueTypeName, LastRank); }
		}

		/// <summary>
		/// ダイアログのタイトル「リーグ戦開幕！」
		/// </summary>
		public string LeagueStartDialog_Title
		{
			get { return string.Format(Localization.Get("LEAGUE_START_DIALOG_TITLE"), LeagueTypeName); }
		}

		/// <summary>
		/// ダイアログのコンテキスト（リーグ名、開始日時、終了日時）
		/// </summary>
		public string LeagueStartDialog_Context
		{
			get { return string.Format( Localization.Get("LEAGUE_START_DIALOG_CONTEXT"), LeagueTypeName, TimeUtil.GetDateTime(result.start, true), TimeUtil.GetDateTime(result.end, true) ); }
		}

		/// <summary>
		/// ランキングの変化があったかを取得し、新しいランキングと比較して昇格か降格のどちらかを決める
		/// </summary>
		/// <returns></returns>
		public bool IsChangedRank()
		{
			var rank_before = result.before;
			var rank_after = result.after;

			// ランキング情報が渡ってこなかったら強制的に未変化
			if(rank_before == null)
			{
				return false;
			}

			// 所属リーグに変化があったか
			if (rank_before.league_id == rank_after.league_id)
			{
				return false;
			}
			// A smaller league_id after the change counts as promotion: before 3 and after 2 gives
			// RankUP, before 2 and after 3 gives RankDown. This sets rank_state as a side effect,
			// and OpenLeagueRankDirection reads it, so this method must run first.
			rank_state = rank_before.league_id > rank_after.league_id ? LeagueRankingResultDirection.State.RankUP : LeagueRankingResultDirection.State.RankDown;
			return true;
		}

		/// <summary>
		/// 報酬を貰ったかを返す
		/// </summary>
		/// <returns></returns>
		public bool IsGotReward()
		{
			var reward = result.reward;

			if (reward == null)
			{
				return false;
			}

			// 報酬が一つでもあれば「貰った」ことにする
			if (reward.items != null)
			{
				for (int i = 0; i < reward.items.Length; i++)
				{
					// Only items whose category is above zero count; an array holding only
					// category 0 entries yields false.
					if (reward.items[i].category > 0)
					{
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// リーグ名に「リーグ戦」をつけない表示用リーグ名
		/// </summary>
		private string LeagueTypeName
		{
			get { return league_type == League.Type.PVP ? Localization.Get("LEAGUE_PVP") : Localization.Get("LEAGUE_GA"); }
		}
	}

	/// <summary>
	/// リーグランキング結果：PvP
	/// </summary>
	public static bool Check_PvP()
	{
		// Cleared before any gate, so an early false return also leaves IsDone false.
		IsDone = false;

		if (!TutorialManager.IsIntroDone)
		{
			return false;
		}

		// 機能未解放時はチェックしない
		if (!GameFunction.IsEnabled(GameFunction.EnableType.PVP))
		{
			return false;
		}

		// ランキング機能未解放時はチェックしない
		if (!GameFunction.IsEnabled(GameFunction.EnableType.LEAGUE_PVP))
		{
			return false;
		}

		// ゲーム内チュートリアル完了後に出す
		if (!TutorialManager.IsIngameTutorialDone(TutorialIngameDef.MAP_PvP))
		{
			return false;
		}

		var league_type = League.Type.PVP;

		bool exist_result = ExistResult(league_type);
		if (exist_result)
		{
			// The result is requested asynchronously, so this returns true before any dialog
			// appears.
			GetLeagueResult(CreateCommonArgData(league_type));
		}

		return exist_result;
	}

	/// <summary>
	/// リーグランキング結果：GA
	/// </summary>
	public static bool Check_GA()
	{
		IsDone = false;

		// 機能未解放時はチェックしない
		if (!GameFunction.IsEnabled(GameFunction.EnableType.GA))
		{
			return false;
		}

		// ランキング機能未解放時はチェックしない
		if (!GameFunction.IsEnabled(GameFunction.EnableType.LEAGUE_GA))
		{
			return false;
		}

		// ゲーム内チュートリアル完了後に出す
		if (!TutorialManager.IsIngameTutorialDone(TutorialIngameDef.SIM_GADefenseSetting))
		{
			return false;
		}

		var league_type = League.Type.GRAND;

		bool exist_result = ExistResult(league_type);
		if (exist_result)
		{
			IsDone = false;
			GetLeagueResult(CreateCommonArgData(league_type));
		}

		return exist_result;
	}

	/// <summary>
	/// リーグランキング結果があるかを取得する
	/// </summary>
	/// <returns></returns>
	public static bool ExistResult(League.Type league_type)
	{
		// データ取得
		var league_data = league_type == League.Type.PVP ? UserDataManager.LeaguePvP : UserDataManager.LeagueGA;

		// 所属しているか、および結果確認対象かを確認
		return  league_data != null &&
				// 所属しているか
				LeagueUtil.IsEntry(league_data.league_id) &&
				// 結果を確認すべきか
				LeagueUtil.IsNeedCheckRankingResult(league_data.check_result);
	}

	/// <summary>
	/// リーグランキング結果表示に使うパラメータを生成して返す
	/// </summary>
	/// <param name="league_type"></param>
	/// <returns></returns>
	private static CommonArg CreateCommonArgData(League.Type league_type)
	{
		// rank_state starts as RankUP. IsChangedRank overwrites it only when the league changed,
		// and only in that case is it read.
		var arg = new CommonArg();

		// 共通引数にしか使わないものなどはここで代入する
		arg.league_type = league_type;
		// リーグランキングの変化の状態（異動方向）は変化チェック時に代入するのでここでは仮の値にしておく
		arg.rank_state = LeagueRankingResultDirection.State.RankUP;

		return arg;
	}

	/// <summary>
	/// リーグランキング結果を取得する
	/// </summary>
	/// <param name="arg"></param>
	private static void GetLeagueResult(CommonArg arg)
	{
		// A failed request triggers nothing further, so check_result keeps its value and IsDone
		// stays false.
		new ConnectBase().Request(
		request: GameGetLeagueResultRequest.Create(arg.RequestLeagueType),
		successAction: delegate(bool success, ServerWebResponse resp)
		{
			if( success )
			{
				var response = (GameGetLeagueResultResponse)resp;

				// 結果を代入する
				arg.result = response.result;

				// リクエストしたら確認済みとして試合進行度を「なし」（=0）としてセットする
				if (arg.league_type == League.Type.PVP)
				{
					// Written only after a successful fetch, so a failed request leaves the result
					// pending for the next check.
					UserDataManager.LeaguePvP.check_result = 0;
				}
				else
				{
					UserDataManager.LeagueGA.check_result = 0;
				}

				// 演出から始める
				Start(arg);
			}
		},
		is_battle: false, is_execute_dimScreen: true);
	}

	/// <summary>
	/// 開始
	/// </summary>
	/// <param name="arg"></param>
	private static void Start(CommonArg arg)
	{
		// リーグランキングの結果を見て確認するルートを変える
		bool is_changed_rank = arg.IsChangedRank();
		// When the league changed, the direction receives the reward flag itself and offers the
		// present box, so CheckGotReward is skipped.
		if( is_changed_rank )
		{
			OpenLeagueRankDirection(arg);
		}
		else
		{
			CheckGotReward(arg);
		}
	}

	/// <summary>
	/// 昇格/降格ランキングをデモで見せる
	/// </summary>
	/// <param name="arg"></param>
	private static void OpenLeagueRankDirection(CommonArg arg)
	{
		// リーグ昇格降格演出の終了後処理を設定して呼び出す
		LeagueRankingResultDirection direction = LeagueRankingResultDirection.Create(
			arg.league_type,
			arg.rank_state,
			arg.result,
			arg.IsGotReward()
			);
		// Both handlers capture the same arg. Closing leads to the start dialog, and the
		// present-box event opens the box, whose own close also leads to the start dialog.
		direction.eventClosed += () => OpenStartLeagueDialog( arg );
		direction.eventPresentBox += () => OpenPresentBoxWindow(arg);
		direction.Start();
	}

	/// <summary>
	/// 報酬を貰ったかを調べるルートに入る
	/// </summary>
	/// <param name="arg"></param>
	private static void CheckGotReward(CommonArg arg)
	{
		// A reward with a before record shows the end dialog; no reward skips straight to the
		// start dialog.
		bool rewarded = arg.IsGotReward();
		if( rewarded && arg.result.before == null )
		{
			// The end dialog tells the place from the before record; with none, the box opens.
			OpenPresentBoxWindow(arg);
		}
		else if( rewarded )
		{
			OpenEndLeagueDialog(arg);
		}
		else
		{
			OpenStartLeagueDialog(arg);
		}
	}

	/// <summary>
	/// リーグ戦終了ダイアログ
	/// </summary>
	private static void OpenEndLeagueDialog(CommonArg arg)
	{
		// ダイアログ
		UIDialogData dialog = new UIDialogData
		(
			arg.LeagueEndDialog_Title,
			arg.LeagueEndDialog_Context,
			DialogBase.Type.Confirm,
			Localization.Get("LEAGUE_RESULT_BTN_REWARD")
		);
		// Any reply other than EXECUTION skips the present box and goes to the start dialog.
		Action<WindowResponse.Reply> action_rep = delegate(WindowResponse.Reply reply)
		{
			// 「報酬を受け取る」を選択したらプレゼントボックスを開く
			if (reply == WindowResponse.Reply.EXECUTION)
			{
				OpenPresentBoxWindow(arg);
			}
			else
			{
				OpenStartLeagueDialog(arg);
			}
		};
		Action action_clo = null;

		// ダイアログを開く
		DialogMessage.Open
		(
			dialog,
			action_rep: action_rep,
			action_close: action_clo,
			anchor: UIAnchor.Side.Center,
			panel_type: PANEL_TYPE.UI_DIALOG,
			is_Executeenabled_OutRangeClick: true
		);
	}

	/// <summary>
	/// プレゼントボックス窓を開く
	/// </summary>
	/// <param name="arg"></param>
	private static void OpenPresentBoxWindow(CommonArg arg)
	{
		var w = PresentBoxWindow.CreateAndOpen();
		// The start dialog follows once the box is closed, whichever route opened it.
		w.ClosedDelegate += () => OpenStartLeagueDialog( arg );
	}

	/// <summary>
	/// 確認も終わって報酬も受け取ったときに出る開始ダイアログ
	/// </summary>
	private static void OpenStartLeagueDialog(CommonArg arg)
	{
		string    title      = arg.LeagueStartDialog_Title;
		string    context    = arg.LeagueStartDialog_Context;
		var       types      = DialogBase.Type.Confirm;
		string    button       = Localization.Get("LEAGUE_START_DIALOG_BUTTON");

		UIDialogData     dialog     = new UIDialogData(title, context, types, button);
		Action<WindowResponse.Reply> action_rep = delegate(WindowResponse.Reply reply)
		{
			// EXECUTION opens the ranking window, whose close sets IsDone; any other reply ends
			// the flow here.
			if (reply == WindowResponse.Reply.EXECUTION)
			{
				// ランキング画面を開く
				OpenLeagueRankingReward(arg);
			}
			else
			{
				// リーグランキングダイアログまで見終わっている場合、演出自体の終了を知らせる
				IsDone = true;
			}
		};

		DialogMessage.Open(
			dialog,
			action_rep: action_rep,
			anchor: UIAnchor.Side.Center,
			panel_type: PANEL_TYPE.UI_DIALOG,
			is_Executeenabled_OutRangeClick: true
			);
	}

	// リーグランキング画面のオープン
	private static void OpenLeagueRankingReward(CommonArg arg)
	{
		var param = new LeagueRankingWindow.StartParam();
		param.RankingMode = false;	// 報酬のみを表示
		param.BattleButtonActive = false;	// ボタン無
		param.LeagueChangeButtonEnable = false; // リーグ変更ボタン無効

		// リーグランキング表示
		LeagueRankingWindow window = LeagueRankingWindow.Create( arg.league_type, param, PANEL_TYPE.UI_DIALOG);
		// Visiting a friend stops dialog insertion through DialogInsertionManager; IsDone is set
		// only by eventClose.
		window.eventVisitFriend += () => SingletonBase<DialogInsertionManager>.Instance.StopInsertion();
		window.eventClose += () => IsDone = true;
	}
}
