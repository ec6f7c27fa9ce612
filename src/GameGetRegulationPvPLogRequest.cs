/*
 * Builds the POST request for game/GetRegulationPvPLog.do, which takes no parameters. Create calls
 * the private constructor, which binds the two factory delegates. RequestFactory then routes
 * through RequestFactory_Common with NetworkContext.commonURL, and ResponseFactory supplies a new
 * GameGetRegulationPvPLogResponse.
 */
using UnityEngine;

public class GameGetRegulationPvPLogRequest : ServerWebRequestFunctions {

    /// <summary>
    /// Private constructor; binding both delegates here means an instance from Create is always
    /// usable.
    /// </summary>
    private GameGetRegulationPvPLogRequest() {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
    }

    public static GameGetRegulationPvPLogRequest Create() {
        return new GameGetRegulationPvPLogRequest ();
    }

    /// <summary>
    /// Works from whatever base URL it is passed, so callers can aim it at another root than the
    /// common one.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // No separator is inserted between base and path, so the base must end in "/".
        string stURL = stBaseURL + "game/GetRegulationPvPLog.do";

        // The form stays empty because this endpoint takes no fields.
        WWWForm postData = new WWWForm();
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetRegulationPvPLog", funcs);
        // Applied after construction, so each request returned carries sessionExist true and
        // ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Bound as the request delegate; supplies NetworkContext.commonURL as it stands when called.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static factory that allocates a fresh response per call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameGetRegulationPvPLogResponse();
    }
}
