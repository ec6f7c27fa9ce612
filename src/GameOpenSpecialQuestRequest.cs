/*
 * Builds the POST request for game/OpenSpecialQuest.do, sending one special_quest_id. Create calls
 * the private constructor, which stores the id and binds both factory delegates. RequestFactory
 * then uses RequestFactory_Common with NetworkContext.commonURL, and ResponseFactory gives back a
 * new GameOpenSpecialQuestResponse.
 */
using UnityEngine;

public class GameOpenSpecialQuestRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Read only when the form is assembled, so its value at that moment, not at Create, is posted.
    /// </summary>
    public int special_quest_id;

    /// <summary>
    /// Private constructor; going through Create keeps both delegates bound before any use.
    /// </summary>
    private GameOpenSpecialQuestRequest(int special_quest_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.special_quest_id = special_quest_id;
    }

    public static GameOpenSpecialQuestRequest Create(int special_quest_id) {
        return new GameOpenSpecialQuestRequest (special_quest_id);
    }

    /// <summary>
    /// The base URL comes from the caller, so the same form can be sent to a different root.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Concatenated as is; the base needs its own trailing slash.
        string stURL = stBaseURL + "game/OpenSpecialQuest.do";

        WWWForm postData = new WWWForm();
        // Converted with ToString, e.g. special_quest_id 12 is posted as "12".
        postData.AddField("special_quest_id", special_quest_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenSpecialQuest", funcs);
        // Set after construction, so the request always goes out with sessionExist true and
        // ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Bound as the request delegate; supplies NetworkContext.commonURL as it is at call time.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static factory that makes a fresh response for each call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameOpenSpecialQuestResponse();
    }
}
