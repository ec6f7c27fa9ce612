/*
 * Queues rental update notices and shows them one dialog at a time. Stack adds each notice that is
 * not already queued. Check dequeues one notice and opens its dialog, and the dialog's reply calls
 * Check again, so the chain runs until the queue is empty. A notice whose hero text cannot be
 * built is skipped by calling Check directly. s_done is false while the chain runs and true once
 * Check finds the queue empty.
 */
using System.Collections.Generic;
using System;
/// <summary>
/// レンタル更新情報を通知する
/// </summary>
public class RentalInfo
{
	private static Queue<SvUserRentalInfo> s_queue = new Queue<SvUserRentalInfo>();
    /// <summary>
    /// 処理が終わっているかどうか
    /// </summary>
    private static bool s_done = true;

	/// <summary>
	/// キューに突っ込む
	/// </summary>
	/// <param name="rental_infos"></param>
	public static void Stack(SvUserRentalInfo[] rental_infos)
	{
		if (rental_infos == null)
			return;

		foreach (var m in rental_infos)
		{
			// Queue.Contains compares with the element's Equals, so a notice already waiting in
			// the queue is not added twice.
			if (!s_queue.Contains(m))
			{
				s_queue.Enqueue(m);
			}
		}
	}

	/// <summary>
	/// 終わったか
	/// </summary>
	/// <returns></returns>
	public static bool IsDone()
	{
		return s_done;
	}

	/// <summary>
	/// 情報があるか
	/// </summary>
	/// <returns></returns>
	public static bool HasInfo()
	{
		return s_queue.Count > 0;
	}

	/// <summary>
	/// チェック
	/// </summary>
	public static void Check()
	{
		if (HasInfo())
		{
			s_done = false;
			var rental_info = s_queue.Dequeue();
			OpenDialog(rental_info);
		}
		else
		{
			s_done = true;
		}
	}
    /// <summary>
    /// ダイアログを表示する
    /// </summary>
    /// <param name="rental_info"></param>
    private static void OpenDialog(SvUserRentalInfo rental_info)
    {
		string context = CreateHeroText(rental_info);

		if (!string.IsNullOrEmpty(context))
		{
			UIDialogData dialog = new UIDialogData(
				rental_info.title,
				string.Format(rental_info.context, context),
				DialogBase.Type.Confirm,
				Localization.Get("DIALOG_BUTTON_OK")
			);

			Action<WindowResponse.Reply> action_rep = delegate(WindowResponse.Reply reply)
			{
				// Every reply continues the chain with the next queued notice.
				Check();
			};
			Action action_clo = null;
            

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
		else
		{
			Check();
		}
    }


	/// <summary>
	/// ヒーローのテキストを作る
	/// </summary>
	/// <param name="rental_info"></param>
	private static string CreateHeroText(SvUserRentalInfo rental_info)
	{
		int heroID = rental_info.hero_id;

		// An unknown hero id logs a warning and returns null, which OpenDialog treats as a notice
		// to skip.
		if (BaseDataManager.GetBaseData().heroList.ContainsKey(heroID))
		{
			int rare = rental_info.rarity;
			int awaken = rental_info.awakening_type;
			int jobLevel = rental_info.job_level;

			var heroData = BaseDataManager.GetBaseData().heroList[heroID];

			if (heroData == null)
			{
				return null;
			}

			var unitTypeData = DataTableManager.GetData<ClUnitTypeData>(heroData.unit_type);

			if (unitTypeData == null)
			{
				return null;
			}

			var hero = BaseDataManager.GetBaseData().heroList[heroID];
			var isJobChange = HeroUtil.IsJobChanged(jobLevel);
			var typeIcon = IconTagDef.Get_24(unitTypeData.unit_type, (ColorTypeDef)hero.color, HeroUtil.IsAwoken((HeroAwakeningTypeDef)awaken), isJobChange);

			string name = HeroUtil.GetName(heroID);
			// Job-changed heroes get the job-change rarity icon tag; all others get the plain one.
			string f_str_rarity_fmt = (isJobChange == true)? "<icon=font_rarity_icon_jc_24>" : "<icon=font_rarity_icon_24>";

			var context = string.Format(Localization.Get("RENTAL_INFO_DIALOG_HERO_DETAIL"), typeIcon, name, f_str_rarity_fmt, rare);

			return context;
		}
		else
		{
			UnityEngine.Debug.LogWarning(string.Format("英雄ID:{0}は存在しません.",heroID));
		}
		return null;
	}	
}
