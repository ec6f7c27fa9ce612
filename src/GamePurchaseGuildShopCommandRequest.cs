/*
 * Builds the POST request for game/PurchaseGuildShopCommand.do, carrying one lineup_id. The
 * private constructor keeps lineup_id and binds RequestFactory and ResponseFactory to the base
 * delegates. RequestFactory_Common puts lineup_id into the form when RequestFactory runs, and
 * ResponseFactory returns a new GamePurchaseGuildShopCommandResponse.
 */
using UnityEngine;

public class GamePurchaseGuildShopCommandRequest : ServerWebRequestFunctions {
    /// <summary>
    /// Read at build time, not at Create, so changes in between are what the server receives.
    /// </summary>
    public int lineup_id;

    /// <summary>
    /// Private, so instances only come from Create with both delegates already wired.
    /// </summary>
    private GamePurchaseGuildShopCommandRequest(int lineup_id) {
        ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
        RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
        this.lineup_id = lineup_id;
    }

    public static GamePurchaseGuildShopCommandRequest Create(int lineup_id) {
        return new GamePurchaseGuildShopCommandRequest (lineup_id);
    }

    /// <summary>
    /// Works from the base URL it is given; RequestFactory passes NetworkContext.commonURL.
    /// </summary>
    public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
        // No separator is inserted, so the base must supply its own trailing slash.
        string stURL = stBaseURL + "game/PurchaseGuildShopCommand.do";

        WWWForm postData = new WWWForm();
        // Posted as a decimal string, e.g. lineup_id 15 becomes "15".
        postData.AddField("lineup_id", lineup_id.ToString());
        ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePurchaseGuildShopCommand", funcs);
        // Set after construction, so the returned request always has sessionExist true and
        // ServerType SIM.
        req.sessionExist = true;
        req.ServerType = SERVER_TYPE.SIM;
        return req;
    }

    /// <summary>
    /// Delegate target that fills in NetworkContext.commonURL as it stands when called.
    /// </summary>
    public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
        return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
    }

    /// <summary>
    /// Returns a fresh empty response for each call.
    /// </summary>
    public static ServerWebResponse ResponseFactory() {
        return new GamePurchaseGuildShopCommandResponse();
    }
}
