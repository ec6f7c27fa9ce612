/// <summary>
/// Builds the game/PutUserHero.do request from a ship id and a hero id, both long. The private
/// constructor binds RequestFactory and ResponseFactory to the base-class delegates and stores the
/// ids, and Create is the only way to obtain an instance. RequestFactory_Common turns the ids into
/// form fields and a ServerWebRequest against the supplied base URL.
/// </summary>
public class GamePutUserHeroRequest : ServerWebRequestFunctions {
	public long	user_ship_id;
	public long	user_hero_id;

	private GamePutUserHeroRequest(long user_ship_id, long user_hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_ship_id = user_ship_id;
		this.user_hero_id = user_hero_id;
	}

	public static GamePutUserHeroRequest Create(long user_ship_id, long user_hero_id) {
		return new GamePutUserHeroRequest(user_ship_id, user_hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/PutUserHero.do";
		var param = new UnityEngine.WWWForm();
		// Both ids are converted with ToString and are not checked, so 0 or a negative value is
		// sent as "0" or "-5".
		param.AddField("user_ship_id", user_ship_id.ToString());
		param.AddField("user_hero_id", user_hero_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePutUserHero", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	/// <summary>
	/// The base URL is NetworkContext.commonURL, read when this method runs rather than when the
	/// object is created.
	/// </summary>
	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GamePutUserHeroResponse();
	}
}
