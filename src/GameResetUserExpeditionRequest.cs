/*
 * Builds the POST request for game/ResetUserExpedition.do, which takes no parameters. The private
 * constructor only binds RequestFactory and ResponseFactory to the base delegates. RequestFactory
 * passes NetworkContext.commonURL to RequestFactory_Common, and ResponseFactory provides a new
 * GameResetUserExpeditionResponse.
 */
using UnityEngine;

public class GameResetUserExpeditionRequest : ServerWebRequestFunctions {

    /// <summary>
    /// Private, so Create is the only entry point, and both delegates are bound on every instance.
    /// </summary>
    private GameResetUserExpeditionRequest() {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
    }

    public static GameResetUserExpeditionRequest Create() {
        return new GameResetUserExpeditionRequest ();
    }

    /// <summary>
    /// Uses the base URL it is handed, so the caller chooses the server root.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // No separator is added; the base needs its own trailing slash.
        string stURL = stBaseURL + "game/ResetUserExpedition.do";

        // The form is left empty because the endpoint takes no fields, but it is still passed to
        // the request.
        WWWForm postData = new WWWForm();
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameResetUserExpedition", funcs);
        // Set after construction, so each request returned has sessionExist true and ServerType
        // SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; NetworkContext.commonURL is read when called, not at Create.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Returns a fresh empty response per call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameResetUserExpeditionResponse();
    }
}
