/// <summary>
/// Builds the game/SellUserHeroes.do request from an array of long hero ids. The private
/// constructor stores the array and binds RequestFactory and ResponseFactory into the base-class
/// delegates, and Create is the public entry. When the request is built, each id becomes its own
/// user_hero_id field and the URL is NetworkContext.commonURL followed by the endpoint path.
/// </summary>
public class GameSellUserHeroesRequest : ServerWebRequestFunctions {
	public long[]	user_hero_id;

	private GameSellUserHeroesRequest(long[] user_hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_hero_id = user_hero_id;
	}

	public static GameSellUserHeroesRequest Create(long[] user_hero_id) {
		return new GameSellUserHeroesRequest(user_hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/SellUserHeroes.do";
		var param = new UnityEngine.WWWForm();
		// A null or empty array means no user_hero_id field at all. The array {8, 3} gives two
		// fields in that order, "8" then "3".
		if (user_hero_id != null && user_hero_id.Length > 0) {
			foreach (var v in user_hero_id) {
				param.AddField("user_hero_id", v.ToString());
			}
		}
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameSellUserHeroes", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	/// <summary>
	/// Each call returns a new GameSellUserHeroesResponse.
	/// </summary>
	public static ServerWebResponse ResponseFactory() {
		return new GameSellUserHeroesResponse();
	}
}
