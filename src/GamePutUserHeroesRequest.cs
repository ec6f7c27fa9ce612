/// <summary>
/// Builds the game/PutUserHeroes.do request from two ids held as strings and an int is_defense
/// value. The two strings go into the form exactly as given, so the caller decides their format.
/// Create and the private constructor set the fields and bind the factory delegates, and
/// RequestFactory builds against NetworkContext.commonURL.
/// </summary>
public class GamePutUserHeroesRequest : ServerWebRequestFunctions {
	/// <summary>
	/// These ids are strings, so one field can carry whatever text the caller built; nothing in
	/// this class checks or formats it.
	/// </summary>
	public string	user_ship_id;
	public string	user_hero_id;
	public int	is_defense;

	private GamePutUserHeroesRequest(string user_ship_id, string user_hero_id, int is_defense) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_ship_id = user_ship_id;
		this.user_hero_id = user_hero_id;
		this.is_defense = is_defense;
	}

	public static GamePutUserHeroesRequest Create(string user_ship_id, string user_hero_id, int is_defense) {
		return new GamePutUserHeroesRequest(user_ship_id, user_hero_id, is_defense);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/PutUserHeroes.do";
		var param = new UnityEngine.WWWForm();
		param.AddField("user_ship_id", user_ship_id);
		param.AddField("user_hero_id", user_hero_id);
		// is_defense is an int sent as text, e.g. 1 becomes "1"; no range is enforced here.
		param.AddField("is_defense", is_defense.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePutUserHeroes", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GamePutUserHeroesResponse();
	}
}
