/*
 * Builds the POST request for game/PurchaseGuildShopItem.do, sending one lineup_id. Create calls
 * the private constructor, which saves lineup_id and binds both factory delegates. RequestFactory
 * then routes through RequestFactory_Common using NetworkContext.commonURL, and ResponseFactory
 * supplies a new GamePurchaseGuildShopItemResponse.
 */
using UnityEngine;

public class GamePurchaseGuildShopItemRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Public field read only when the form is built, so it can still be changed after Create.
    /// </summary>
    public int lineup_id;

    /// <summary>
    /// Private constructor; using Create keeps both delegates bound before any call.
    /// </summary>
    private GamePurchaseGuildShopItemRequest(int lineup_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.lineup_id = lineup_id;
    }

    public static GamePurchaseGuildShopItemRequest Create(int lineup_id) {
        return new GamePurchaseGuildShopItemRequest (lineup_id);
    }

    /// <summary>
    /// The base URL is a parameter, so the same request can be aimed at another root.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // Joined by plain concatenation; the base needs a trailing slash.
        string stURL = stBaseURL + "game/PurchaseGuildShopItem.do";

        WWWForm postData = new WWWForm();
        // Converted with ToString, e.g. lineup_id 6 is posted as "6".
        postData.AddField("lineup_id", lineup_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePurchaseGuildShopItem", funcs);
        // Set after construction, so each request from here carries sessionExist true and
        // ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Bound as the request delegate; NetworkContext.commonURL is read at call time.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Static factory that allocates a new response per call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GamePurchaseGuildShopItemResponse();
    }
}
