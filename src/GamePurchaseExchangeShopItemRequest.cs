/*
 * Builds the POST request that exchanges one lineup entry of an exchange shop, and supplies the
 * response object for its reply. Create stores lineup_id, and the constructor registers
 * RequestFactory and ResponseFactory in the base class's delegates. RequestFactory posts lineup_id
 * to PurchaseExchangeShopItem.do under commonURL, marked as session-bound on the SIM server.
 * ResponseFactory returns an empty GamePurchaseExchangeShopItemResponse to parse the reply into.
 */
using UnityEngine;

/// <summary>
/// Request for game/PurchaseExchangeShopItem.do: exchanges one lineup entry.
/// </summary>
public class GamePurchaseExchangeShopItemRequest : ServerWebRequestFunctions
{
	public int lineup_id;

	private GamePurchaseExchangeShopItemRequest(int lineup_id)
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.lineup_id = lineup_id;
	}

	public static GamePurchaseExchangeShopItemRequest Create(int lineup_id)
	{
		return new GamePurchaseExchangeShopItemRequest (lineup_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL)
	{
		string stURL = stBaseURL + "game/PurchaseExchangeShopItem.do";

		WWWForm postData = new WWWForm();
		// The lineup id is a lineup entry's id, not the shop_id of the lineup request.
		postData.AddField("lineup_id", lineup_id.ToString());
		ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePurchaseExchangeShopItem", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs)
	{
		// The base URL is taken from commonURL at build time, not when Create runs.
		return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GamePurchaseExchangeShopItemResponse();
	}
}
