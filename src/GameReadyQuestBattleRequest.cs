/*
 * Builds the POST request for game/ReadyQuestBattle.do, sending one quest_id. Create runs the
 * private constructor, which keeps quest_id and binds both factory delegates. RequestFactory goes
 * through RequestFactory_Common with NetworkContext.commonURL, and ResponseFactory returns a new
 * GameReadyQuestBattleResponse.
 */
using UnityEngine;

public class GameReadyQuestBattleRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Public and read at build time, so an edit after Create is still sent.
    /// </summary>
    public int quest_id;

    /// <summary>
    /// Private constructor; Create is the only caller, so the delegates are always bound.
    /// </summary>
    private GameReadyQuestBattleRequest(int quest_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.quest_id = quest_id;
    }

    public static GameReadyQuestBattleRequest Create(int quest_id) {
        return new GameReadyQuestBattleRequest (quest_id);
    }

    /// <summary>
    /// Takes the base URL as a parameter; RequestFactory passes the common one.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Plain concatenation, so the base must end in "/" for the path to join.
        string stURL = stBaseURL + "game/ReadyQuestBattle.do";

        WWWForm postData = new WWWForm();
        // Converted to text, e.g. quest_id 50 is posted as "50".
        postData.AddField("quest_id", quest_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameReadyQuestBattle", funcs);
        // Set after construction, so the request carries sessionExist true and ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Bound as the request delegate; reads NetworkContext.commonURL each time it runs.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static and allocating, so each call gets its own response object.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameReadyQuestBattleResponse();
    }
}
