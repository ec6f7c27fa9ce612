/*
 * Builds the POST request that asks the game server for one exchange shop's lineup, and supplies
 * the response object for its reply. Create stores shop_id, and the private constructor registers
 * RequestFactory and ResponseFactory in the base class's delegates. RequestFactory appends the
 * endpoint path to commonURL, posts shop_id as a form field, and marks the request as
 * session-bound on the SIM server. ResponseFactory returns an empty
 * GameGetUserExchangeShopLineupResponse for the reply to be parsed into.
 */
using UnityEngine;

/// <summary>
/// Request for game/GetUserExchangeShopLineup.do: the lineup of one exchange shop.
/// </summary>
public class GameGetUserExchangeShopLineupRequest : ServerWebRequestFunctions
{
	public int shop_id;

	private GameGetUserExchangeShopLineupRequest(int shop_id)
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.shop_id = shop_id;
	}

	public static GameGetUserExchangeShopLineupRequest Create(int shop_id)
	{
		return new GameGetUserExchangeShopLineupRequest (shop_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL)
	{
		string stURL = stBaseURL + "game/GetUserExchangeShopLineup.do";

		WWWForm postData = new WWWForm();
		// The id is sent as decimal text; for example, 12 becomes "12".
		postData.AddField("shop_id", shop_id.ToString());
		ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetUserExchangeShopLineup", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs)
	{
		// commonURL is read each time a request is built, so a later change to it applies to the
		// next request.
		return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameGetUserExchangeShopLineupResponse();
	}
}
