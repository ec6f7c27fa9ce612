/*
 * Builds the POST request for game/PurchaseGuildCommandItem.do, sending a single lineup_id. Create
 * runs the private constructor, which stores lineup_id and binds both factory delegates.
 * RequestFactory goes through RequestFactory_Common with NetworkContext.commonURL, and
 * ResponseFactory hands back a new GamePurchaseGuildCommandItemResponse.
 */
using UnityEngine;

public class GamePurchaseGuildCommandItemRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Public and read when the form is built, so the value at that point is the one posted.
    /// </summary>
    public int lineup_id;

    /// <summary>
    /// Private constructor; Create is the only caller, so the delegates are bound on every
    /// instance.
    /// </summary>
    private GamePurchaseGuildCommandItemRequest(int lineup_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.lineup_id = lineup_id;
    }

    public static GamePurchaseGuildCommandItemRequest Create(int lineup_id) {
        return new GamePurchaseGuildCommandItemRequest (lineup_id);
    }

    /// <summary>
    /// Takes the base URL from its caller so the form logic does not depend on the server root.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Plain concatenation: without a trailing slash on the base, the path would run into it.
        string stURL = stBaseURL + "game/PurchaseGuildCommandItem.do";

        WWWForm postData = new WWWForm();
        // Converted to text, e.g. lineup_id 3 is posted as "3".
        postData.AddField("lineup_id", lineup_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePurchaseGuildCommandItem", funcs);
        // Set after construction, so the request carries sessionExist true and ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Bound as the request delegate; reads NetworkContext.commonURL at call time.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static and allocating, so each call yields its own response object.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GamePurchaseGuildCommandItemResponse();
    }
}
