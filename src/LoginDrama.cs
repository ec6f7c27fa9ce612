/*
 * Plays the login drama the server assigns, then offers one follow-up jump. Check reports whether
 * UserDataManager.LoginDrama holds a nonzero id. GetDramaName is a coroutine: it requests the
 * drama name and an action pair for that id, waits for the reply, plays the drama through
 * DramaDataManager and waits for it to finish. It then shows a quest or scene prompt chosen by
 * action and its argument, and it ends only after that prompt is answered. drama_name is the
 * instance state shared between the request callback and PlayDrama.
 */
using System;
using System.Collections;

/// <summary>
/// ログイン時のドラマ再生を管理
/// </summary>
public class LoginDrama
{
    /// <summary>
    /// Stays empty until a successful response sets it; while it is empty, PlayDrama loads nothing.
    /// </summary>
    private string drama_name = string.Empty;
    public void PlayDrama()
    {
        if (!string.IsNullOrEmpty(this.drama_name))
        {
            SingletonBase<DramaDataManager>.Instance.Load(this.drama_name, true);
        }
    }

    /// <summary>
    /// チェック
    /// </summary>
    public static bool Check()
    {
        // Zero means no drama is pending; a successful GetDramaName request resets the value to 0.
        if( UserDataManager.LoginDrama == 0 )
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// ドラマ名を取得する
    /// </summary>
	public IEnumerator GetDramaName()
	{
        ConnectBase conn = new ConnectBase();
        // action and arg default to 0, so a failed request falls into case 0 and ends without a
        // prompt.
        int action = 0;
        int arg = 0;
        bool answered = false;
        conn.Request(     
            request: GameGetLoginDramaRequest.Create(UserDataManager.LoginDrama),
            successAction: delegate (bool success, ServerWebResponse resp)
            {
                answered = true;
                if (success)
                {
                    var response = (GameGetLoginDramaResponse)resp;
                    this.drama_name = response.drama_name;
                    action = response.action;
                    arg = response.action_arg;

                    // Cleared only on success, so a failed request leaves the id in place for the
                    // next Check to report.
                    UserDataManager.LoginDrama = 0;
                }
            }
            );

        // Waits for the server's answer; a failed request or an empty name plays no drama.
        while (!answered)
        {
            yield return null;
        }

        PlayDrama();

        // The follow-up prompt is shown only after the drama has finished.
        while (!DramaDataManager.IsFinished)
        {
            yield return null;
        }

        // Each branch sets this, either directly or from a dialog callback; the final loop holds
        // the coroutine until it is true.
        bool dialog_done = false;
        switch(action)
        {
            case 0://なにもなし
                dialog_done = true;
                break;
            case 1://クエストへの誘導
                // Here arg is a quest id. The prompt appears only when the user has that quest;
                // otherwise the coroutine ends with no prompt.
                if (QuestUtil.GetUserQuestByID(arg) != null) {
                    string context = Localization.Get("LOGIN_DRAMA_JUMP_QUEST");
                    UIDialogData dialog = new UIDialogData(
                    string.Empty,
                    string.Format(context, (QuestUtil.GetBaseQuestByID(arg )).title_text),
                    DialogBase.Type.NoYes,
                    Localization.Get("LOGIN_DRAMA_QUEST_OK"),
                    Localization.Get("LOGIN_DRAMA_QUEST_NO"));

                    DialogMessage.Open(
                    dialog,
                    action_rep: delegate (WindowResponse.Reply rep) {
                        if (rep == WindowResponse.Reply.EXECUTION)
                        {
                            // Jumps to the quest's map only on EXECUTION; either reply releases
                            // the coroutine.
                            QuestUtil.JumpQuestMap(arg);
                        }
                        dialog_done = true;
                    },
                    is_ParallelAccess: true,
                    anchor: UIAnchor.Side.Center,
                    panel_type: PANEL_TYPE.UI_DIALOG,
                    is_Executeenabled_OutRangeClick: true
                    );
                }
                else
                {
                    dialog_done = true;
                }
                break;
            case 2://シーン遷移への誘導

                ChangeSceneParam param = null;
                string place = String.Empty;
                // arg picks one of 13 destinations numbered 1 to 13; any other value leaves param
                // null, so no prompt is shown. For example, arg 9 builds the gacha scene parameter
                // and its place name.
                switch (arg)
                {
                    case 1://アジト
                        param = SceneUtil.GetSceneChangeParam(Scene.sim);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_AGITO");
                        break;
                    case 2://メインシナリオマップ1章ノーマル
                        param = SceneUtil.GetSceneChangeParam(Scene.map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_1ST_NORMAL");
                        break;
                    case 3://メインシナリオマップ2章ノーマル
                        param = SceneUtil.GetSceneChangeParam(Scene.second_map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_2ND_NORMAL");
                        break;
                    case 4://メインシナリオマップ1章ハード
                        param = SceneUtil.GetSceneChangeParam(Scene.hard_map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_1ST_HARD");
                        break;
                    case 5://メインシナリオマップ2章ハード
                        param = SceneUtil.GetSceneChangeParam(Scene.second_hard_map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_2ND_HARD");
                        break;
                    case 6://特別クエスト
                        param = SceneUtil.GetSceneChangeParam(Scene.event_map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_TREASURE");
                        break;
                    case 7://血戦クエスト
                        param = SceneUtil.GetSceneChangeParam(Scene.expedition_map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_BLOOD_LINE");
                        break;
                    case 8://ヴォルテックスクエスト
                        param = SceneUtil.GetSceneChangeParam(Scene.vortex_map);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_MAP_VORTEX");
                        break;
                    case 9://召喚
                        param = SceneUtil.GetSceneChangeParam(Scene.gacha);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_GACHA");
                        break;
                    case 10://合成
                        param = SceneUtil.GetSceneChangeParam(Scene.compose);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_COMPOSE");
                        break;
                    case 11://勧誘
                        param = SceneUtil.GetSceneChangeParam(Scene.scout);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_SCOUT");
                        break;
                    case 12://ギルド
                        param = SceneUtil.GetSceneChangeParam(Scene.guild);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_GUILD");
                        break;
                    case 13://ドックヤード
                        param = SceneUtil.GetSceneChangeParam(Scene.dockyard);
                        place = Localization.Get("LOGIN_DRAMA_PLACE_DOGYARD");
                        break;
                }
                if (param != null)
                {
                    string context = Localization.Get("LOGIN_DRAMA_CHANGE_SCENE");
                    UIDialogData dialog = new UIDialogData(
                    string.Empty,
                    string.Format(context, place),
                    DialogBase.Type.NoYes,
                    Localization.Get("LOGIN_DRAMA_QUEST_OK"),
                    Localization.Get("LOGIN_DRAMA_QUEST_NO"));

                    DialogMessage.Open(
                    dialog,
                    action_rep: delegate (WindowResponse.Reply rep) {
                        if (rep == WindowResponse.Reply.EXECUTION)
                        {
                            // The callback captures param, so the scene change uses the
                            // destination chosen above.
                            SceneManager.ChangeScene(param);
                        }
                        dialog_done = true;
                    },
                    is_ParallelAccess: true,
                    anchor: UIAnchor.Side.Center,
                    panel_type: PANEL_TYPE.UI_DIALOG,
                    is_Executeenabled_OutRangeClick: true
                    );
                }
                else
                {
                    dialog_done = true;
                }
                break;
            // Unknown action values end the coroutine without a prompt.
            default:
                dialog_done = true;
                break;
        }
        while (!dialog_done) { yield return null; }
    }
}
