/*
 * Builds the parameterless POST request to ReadyGABattleDummy.do, and supplies the response object
 * for its reply. Create takes no arguments, and the constructor registers RequestFactory and
 * ResponseFactory in the base class's delegates. RequestFactory sends the request under commonURL,
 * session-bound on the SIM server. ResponseFactory returns an empty
 * GameReadyGABattleDummyResponse.
 */
using UnityEngine;

/// <summary>
/// Request for game/ReadyGABattleDummy.do: readies a grand arena battle.
/// </summary>
public class GameReadyGABattleDummyRequest : ServerWebRequestFunctions
{
	private GameReadyGABattleDummyRequest()
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
	}

	public static GameReadyGABattleDummyRequest Create()
	{
		return new GameReadyGABattleDummyRequest ();
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL)
	{
		string stURL = stBaseURL + "game/ReadyGABattleDummy.do";

		// The form gets no field, so the POST body is empty.
		WWWForm postData = new WWWForm();
		ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameReadyGABattleDummy", funcs);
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
		return new GameReadyGABattleDummyResponse();
	}
}
