/*
 * Builds the POST request for game/OpenLockQuest.do, which carries one quest_id. The private
 * constructor keeps quest_id and binds both factory delegates. RequestFactory_Common turns
 * quest_id into a form field when RequestFactory runs, and ResponseFactory returns a new
 * GameOpenLockQuestResponse.
 */
using UnityEngine;

public class GameOpenLockQuestRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Public field read when the form is built; edits after Create are what get sent.
    /// </summary>
    public int quest_id;

    /// <summary>
    /// Private, so instances only come from Create, already wired to both delegates.
    /// </summary>
    private GameOpenLockQuestRequest(int quest_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.quest_id = quest_id;
    }

    public static GameOpenLockQuestRequest Create(int quest_id) {
        return new GameOpenLockQuestRequest (quest_id);
    }

    /// <summary>
    /// Builds against the base URL it is handed; RequestFactory hands it NetworkContext.commonURL.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // No separator is added, so the base must end in "/" for the path to join.
        string stURL = stBaseURL + "game/OpenLockQuest.do";

        WWWForm postData = new WWWForm();
        // Sent as text, e.g. quest_id 305 becomes "305".
        postData.AddField("quest_id", quest_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenLockQuest", funcs);
        // Set after construction, so the request returned has sessionExist true and ServerType
        // SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; reads NetworkContext.commonURL when called.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Returns a new empty response object per call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameOpenLockQuestResponse();
    }
}
