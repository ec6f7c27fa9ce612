/// <summary>
/// Builds the game/TakeUserHero.do request, whose only input is a ship id, not a hero id. Create
/// stores it through the private constructor, which also binds the base-class factory delegates.
/// RequestFactory then builds the form against NetworkContext.commonURL.
/// </summary>
public class GameTakeUserHeroRequest : ServerWebRequestFunctions {
	public long	user_ship_id;

	private GameTakeUserHeroRequest(long user_ship_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_ship_id = user_ship_id;
	}

	public static GameTakeUserHeroRequest Create(long user_ship_id) {
		return new GameTakeUserHeroRequest(user_ship_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/TakeUserHero.do";
		var param = new UnityEngine.WWWForm();
		// The id is sent as the long's decimal text, e.g. 9000000000 becomes "9000000000".
		param.AddField("user_ship_id", user_ship_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameTakeUserHero", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	/// <summary>
	/// Only the base URL is fixed here; the endpoint path, the form and the sessionExist and
	/// ServerType settings come from RequestFactory_Common.
	/// </summary>
	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	/// <summary>
	/// Each call returns a new GameTakeUserHeroResponse; the constructor binds this method as
	/// RespFactoryDelegate.
	/// </summary>
	public static ServerWebResponse ResponseFactory() {
		return new GameTakeUserHeroResponse();
	}
}
