/*
 * Builds the POST request for game/OpenArea.do, carrying a single area_id. The private constructor
 * stores area_id and binds both factory delegates. RequestFactory_Common reads area_id into the
 * form when a delegate fires, and ResponseFactory yields a new GameOpenAreaResponse.
 */
using UnityEngine;

public class GameOpenAreaRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Public and read only when the form is built, so an edit after Create still reaches the
    /// server.
    /// </summary>
    public int area_id;

    /// <summary>
    /// Private, so every instance comes through Create with its delegates already bound.
    /// </summary>
    private GameOpenAreaRequest(int area_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.area_id = area_id;
    }

    public static GameOpenAreaRequest Create(int area_id) {
        return new GameOpenAreaRequest (area_id);
    }

    /// <summary>
    /// Accepts the base URL from its caller; RequestFactory always passes the common one.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Joined by plain concatenation, so "…/" + "game/OpenArea.do" needs the base's trailing
        // slash.
        string stURL = stBaseURL + "game/OpenArea.do";

        WWWForm postData = new WWWForm();
        // Converted with ToString, e.g. area_id 7 is posted as "7".
        postData.AddField("area_id", area_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenArea", funcs);
        // Set after construction, so the returned request has sessionExist true and ServerType
        // SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target; NetworkContext.commonURL is read at call time.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Returns a new empty response on each call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GameOpenAreaResponse();
    }
}
