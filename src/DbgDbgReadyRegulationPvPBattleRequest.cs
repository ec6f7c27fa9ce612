/*
 * Builds the POST request for the debug endpoint dbg/DbgReadyRegulationPvPBattle.do, which carries
 * one user_id field. The private constructor binds RequestFactory and ResponseFactory to the
 * base-class delegates. Whatever later invokes those delegates gets a ServerWebRequest aimed at
 * NetworkContext.commonURL and a fresh DbgDbgReadyRegulationPvPBattleResponse.
 */
using UnityEngine;

public class DbgDbgReadyRegulationPvPBattleRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Read when the request is built, not at Create, so a change made between the two is what gets
    /// sent.
    /// </summary>
    public int user_id;

    /// <summary>
    /// Private, so Create is the only way in, and both delegates are always bound before anything
    /// can call them.
    /// </summary>
    private DbgDbgReadyRegulationPvPBattleRequest(int user_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.user_id = user_id;
    }

    public static DbgDbgReadyRegulationPvPBattleRequest Create(int user_id) {
        return new DbgDbgReadyRegulationPvPBattleRequest (user_id);
    }

    /// <summary>
    /// Takes the base URL as a parameter so the same form building can target any base;
    /// RequestFactory passes the common one.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // The path is appended as is with no separator, so a base ending in "/" gives base +
        // "dbg/DbgReadyRegulationPvPBattle.do".
        string stURL = stBaseURL + "dbg/DbgReadyRegulationPvPBattle.do";

        WWWForm postData = new WWWForm();
        // Sent as a decimal string, e.g. user_id 42 is posted as "42".
        postData.AddField("user_id", user_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "DbgDbgReadyRegulationPvPBattle", funcs);
        // Both flags are set after construction, so the request returned here always carries
        // sessionExist true and ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; reads NetworkContext.commonURL at call time, not at Create.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static and allocating on each call, so every response gets its own empty object to fill.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new DbgDbgReadyRegulationPvPBattleResponse();
    }
}
