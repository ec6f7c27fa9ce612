/*
 * Builds the POST request for game/ReadyExpeditionBattle.do, carrying one quest_id. The private
 * constructor stores quest_id and binds RequestFactory and ResponseFactory. When invoked,
 * RequestFactory_Common writes quest_id into the form against NetworkContext.commonURL, and
 * ResponseFactory yields a new GameReadyExpeditionBattleResponse.
 */
using UnityEngine;

public class GameReadyExpeditionBattleRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Read when the form is built, so the field's value at that moment is what is posted.
    /// </summary>
    public int quest_id;

    /// <summary>
    /// Private, so every instance comes from Create with its delegates set.
    /// </summary>
    private GameReadyExpeditionBattleRequest(int quest_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.quest_id = quest_id;
    }

    public static GameReadyExpeditionBattleRequest Create(int quest_id) {
        return new GameReadyExpeditionBattleRequest (quest_id);
    }

    /// <summary>
    /// Builds against whatever base URL it receives from the caller.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Appended without a separator, so a base lacking "/" would merge with the path.
        string stURL = stBaseURL + "game/ReadyExpeditionBattle.do";

        WWWForm postData = new WWWForm();
        // Sent as a decimal string, e.g. quest_id 210 becomes "210".
        postData.AddField("quest_id", quest_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameReadyExpeditionBattle", funcs);
        // Set after construction, giving the returned request sessionExist true and ServerType
        // SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; supplies NetworkContext.commonURL as of the call.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Returns a new empty response on each call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameReadyExpeditionBattleResponse();
    }
}
