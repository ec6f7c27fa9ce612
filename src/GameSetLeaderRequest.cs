/// <summary>
/// Builds the game/SetLeader.do request carrying one long hero id. Create goes through the private
/// constructor, which binds the request and response factories into the base-class delegates.
/// RequestFactory then builds the form against NetworkContext.commonURL.
/// </summary>
public class GameSetLeaderRequest : ServerWebRequestFunctions {
	public long	user_hero_id;

	private GameSetLeaderRequest(long user_hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_hero_id = user_hero_id;
	}

	public static GameSetLeaderRequest Create(long user_hero_id) {
		return new GameSetLeaderRequest(user_hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/SetLeader.do";
		var param = new UnityEngine.WWWForm();
		// The id is read from the public field at build time, so a value of 42 set after Create is
		// what gets sent, as "42".
		param.AddField("user_hero_id", user_hero_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameSetLeader", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GameSetLeaderResponse();
	}
}
