/*
 * Carries login-time state for "GameLogin": the tutorial step and completion times, the friend
 * lend count, terms consent, server time and login bonus rewards. It is parsed through the shared
 * helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class GameLoginResponse : ServerWebResponse
{

	// チュートリアルで進めるステップ
	public int intro_tutorial;
	// 始めて消化するチュートリアルのミッション完了日時
	public long ingame_tutorial;
	// 続きから消化するチュートリアルのミッション完了日時
	public long ingame_tutorial_2;
	// フレンドの貸出可能数
	public int borrowed_num;
	// ユーザの免責文書への同意状態
	public int kiyaku_consent;
	// 時間
	public long server_time;
	// ログインボーナス付与報酬
	public SvItemData[] item_reward_list;

	/// <summary>
	/// Every scalar starts at zero and item_reward_list starts null, so a loop over the rewards
	/// needs a null check.
	/// </summary>
	public GameLoginResponse() { intro_tutorial = 0;ingame_tutorial = 0L;ingame_tutorial_2 = 0L;borrowed_num = 0;kiyaku_consent = 0;server_time = 0L;item_reward_list = null;__type = "GameLogin"; }
	public override IEnumerator ParseResponse(Dictionary<string, object> dictionary)
	{
		IEnumerator e = ServerResponseParseHelper.ParseClass_GameLoginResponse(dictionary, this);
		while (true) {
			try { if (!e.MoveNext()) { break; } }
			catch (Exception ex) { SetException(ex); break; }
			yield return e;
		}
	}
}
