/*
 * Builds the POST request for game/OpenTreasureBox.do, carrying one quest_id. The private
 * constructor stores quest_id and binds RequestFactory and ResponseFactory. When a delegate fires,
 * RequestFactory_Common writes quest_id into the form against NetworkContext.commonURL, and
 * ResponseFactory produces a new GameOpenTreasureBoxResponse.
 */
using UnityEngine;

public class GameOpenTreasureBoxRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Posted under the key quest_id; it is read at build time, so later edits still apply.
    /// </summary>
    public int quest_id;

    /// <summary>
    /// Private, so Create is the only way to get an instance, and its delegates are always set.
    /// </summary>
    private GameOpenTreasureBoxRequest(int quest_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.quest_id = quest_id;
    }

    public static GameOpenTreasureBoxRequest Create(int quest_id) {
        return new GameOpenTreasureBoxRequest (quest_id);
    }

    /// <summary>
    /// Assembles the request for whatever base URL is passed in.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // The path is appended with no separator, so the base must end in "/".
        string stURL = stBaseURL + "game/OpenTreasureBox.do";

        WWWForm postData = new WWWForm();
        // Sent as a decimal string, e.g. quest_id 88 becomes "88".
        postData.AddField("quest_id", quest_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenTreasureBox", funcs);
        // Set after construction, giving sessionExist true and ServerType SIM on the returned
        // request.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; NetworkContext.commonURL is evaluated each time it is called.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Returns a new empty response on each call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameOpenTreasureBoxResponse();
    }
}
