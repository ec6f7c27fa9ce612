/*
 * Builds the POST to game/GetPvPOpponent.do, which takes no parameter. Create makes the object and
 * sets its two factory delegates; RequestFactory builds the call on NetworkContext.commonURL
 * through RequestFactory_Common, and ResponseFactory supplies a new GameGetPvPOpponentResponse for
 * the reply.
 */
using UnityEngine;

/// <summary>
/// Request for game/GetPvPOpponent.do: the opponent of a PvP battle.
/// </summary>
public class GameGetPvPOpponentRequest : ServerWebRequestFunctions
{
	/// <summary>
	/// Private, so Create is the way in; the delegates set here are what let the request and its
	/// reply be built.
	/// </summary>
	private GameGetPvPOpponentRequest()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
	}

	public static GameGetPvPOpponentRequest Create()
	{
		return new GameGetPvPOpponentRequest ();
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL)
	{
		string stURL = stBaseURL + "game/GetPvPOpponent.do";

		// The form stays empty: no field is posted with this call.
		WWWForm postData = new WWWForm();
		ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetPvPOpponent", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs)
	{
		return RequestFactory_Common (rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory()
	{
		return new GameGetPvPOpponentResponse();
	}
}
