/*
 * Builds the POST to game/GetLeagueTerm.do for one league type. Create makes the object and sets
 * its two factory delegates; RequestFactory builds the call on NetworkContext.commonURL through
 * RequestFactory_Common, and ResponseFactory supplies a new GameGetLeagueTermResponse for the
 * reply to fill.
 */
using UnityEngine;

/// <summary>
/// Request for game/GetLeagueTerm.do: the terms, ranking and rank information of one league type.
/// </summary>
public class GameGetLeagueTermRequest : ServerWebRequestFunctions
{
	public int league_type;

	/// <summary>
	/// Private, so Create is the way in; the delegates set here are what let the request and its
	/// reply be built.
	/// </summary>
	private GameGetLeagueTermRequest(int league_type)
	{
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);
		this.league_type = league_type;
	}

	public static GameGetLeagueTermRequest Create(int league_type)
	{
		return new GameGetLeagueTermRequest (league_type);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL)
	{
		string stURL = stBaseURL + "game/GetLeagueTerm.do";

		WWWForm postData = new WWWForm();
		// The league type travels as its ToString text in the form field league_type.
		postData.AddField("league_type", league_type.ToString());
		// GameGetLeagueTerm is the name this request is made under, sent with the form above.
		ServerWebRequest req = new ServerWebRequest (stURL, postData, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetLeagueTerm", funcs);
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
		return new GameGetLeagueTermResponse();
	}
}
