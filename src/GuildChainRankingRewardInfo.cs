/*
 * Shows the guild alliance ranking end dialog once for each reward record. Check first gates on
 * the intro tutorial and the guild feature. NeedCheck then looks for a Guild.GuildChainRewardData
 * whose rank is above zero. When one exists, OpenRewardDialog picks the reward or no-reward
 * wording, opens a confirm dialog and clears the record, so a later Check returns false. IsDone
 * becomes true before the dialog is answered, so it does not wait for the player.
 */
using System;

/// <summary>
/// ギルド連合ランキング終了報酬達成ダイアログ
/// </summary>
public class GuildChainRankingRewardInfo
{
	private static ConnectBase m_Connector = new ConnectBase();

	/// <summary>
	/// 集計結果を確認したか
	/// </summary>
	public static bool IsDone { get; private set; }

	/// <summary>
	/// 確認を試行する
	/// </summary>
	/// <returns>条件を満たしているか</returns>
	public static bool Check()
	{
		if (!TutorialManager.IsIntroDone)
		{
			return false;
		}

		// ギルド機能未解放時はチェックしない
		if (!GameFunction.IsEnabled(GameFunction.EnableType.GUILD))
		{
			return false;
		}

		// Reset only once both gates pass; the early returns above leave IsDone as it was.
		IsDone = false;

		bool need_check = NeedCheck();
		if (need_check)
		{
			OpenRewardDialog();
		}
		else
		{
			IsDone = true;
		}

		return need_check;
	}

	public static bool NeedCheck()
	{
		// A null record or a rank of zero or less means there is no result to show.
		if (Guild.GuildChainRewardData != null && Guild.GuildChainRewardData.rank > 0) { return true; }
		return false;
	}

	/// <summary>
	/// ギルド連合ランキング終了報酬ダイアログ
	/// </summary>
	private static void OpenRewardDialog()
	{

		IsDone = true;

		int rank = Guild.GuildChainRewardData.rank;
		SvItemData[] rewards = null;

		// Rewards count only when the items array has at least one entry; a null or empty array
		// shows the no-reward text.
		if (Guild.GuildChainRewardData.reward != null && Guild.GuildChainRewardData.reward.items != null && Guild.GuildChainRewardData.reward.items.Length > 0) { rewards = Guild.GuildChainRewardData.reward.items; }

		if (rewards != null)
		{
			UIDialogData dialog = new UIDialogData(
			"RANKING_GUILD_CHAIN_END_DIALOG_TITLE",
			string.Format(Localization.Get("RANKING_GUILD_CHAIN_END_DIALOG_CONTEXT"), rank),
			DialogBase.Type.Confirm,
			"RANKING_GUILD_CHAIN_END_DIALOG_BUTTON",
			string.Empty
			);

			Action<WindowResponse.Reply> action_rep = delegate(WindowResponse.Reply reply)
			{
				if (reply == WindowResponse.Reply.EXECUTION)
				{
					// Confirming the reward dialog opens the present box; any other reply just
					// closes the dialog.
					PresentBoxWindow.CreateAndOpen();
				}
			};
			Action action_clo = null;
			DialogMessage.Open(
			dialog,
			action_rep: action_rep,
			action_close: action_clo,
			is_ParallelAccess: true,
			anchor: UIAnchor.Side.Center,
			panel_type: PANEL_TYPE.UI_DIALOG,
			is_Executeenabled_OutRangeClick: true
			);
		}
		else
		{
			UIDialogData dialog = new UIDialogData(
			"RANKING_GUILD_CHAIN_END_DIALOG_TITLE",
			string.Format(Localization.Get("RANKING_GUILD_CHAIN_END_DIALOG_CONTEXT_NON_REWARD"), rank),
			DialogBase.Type.Confirm,
			"RANKING_GUILD_CHAIN_END_DIALOG_BUTTON_NON_REWARD",
			string.Empty
			);

			Action<WindowResponse.Reply> action_rep = null;
			Action action_clo = null;
			DialogMessage.Open(
			dialog,
			action_rep: action_rep,
			action_close: action_clo,
			is_ParallelAccess: true,
			anchor: UIAnchor.Side.Center,
			panel_type: PANEL_TYPE.UI_DIALOG,
			is_Executeenabled_OutRangeClick: true
			);
		}

		// Cleared right after the dialog opens, so NeedCheck returns false from here on.
		Guild.ClearGuildChainRewardData();
	
	}
}
