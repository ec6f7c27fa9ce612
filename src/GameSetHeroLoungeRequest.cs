/// <summary>
/// Builds the game/SetHeroLounge.do request from an int to_lounge value and an array of hero ids.
/// Create stores them. RequestFactory_Common writes to_lounge first and then one user_hero_id field
/// per id, and RequestFactory supplies NetworkContext.commonURL. The constructor binds both factory
/// methods into the base-class delegates.
/// </summary>
public class GameSetHeroLoungeRequest : ServerWebRequestFunctions {
	public int	to_lounge;
	public long[]	user_hero_id;

	private GameSetHeroLoungeRequest(int to_lounge, long[] user_hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.to_lounge = to_lounge;
		this.user_hero_id = user_hero_id;
	}

	public static GameSetHeroLoungeRequest Create(int to_lounge, long[] user_hero_id) {
		return new GameSetHeroLoungeRequest(to_lounge, user_hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/SetHeroLounge.do";
		var param = new UnityEngine.WWWForm();
		// to_lounge is always sent, even when the id array is empty; e.g. 0 is sent as "0".
		param.AddField("to_lounge", to_lounge.ToString());
		// A null array is skipped like an empty one instead of throwing in foreach. The array {2,
		// 5} adds user_hero_id=2 and user_hero_id=5.
		if (user_hero_id != null && user_hero_id.Length > 0) {
			foreach (var v in user_hero_id) {
				param.AddField("user_hero_id", v.ToString());
			}
		}
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameSetHeroLounge", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GameSetHeroLoungeResponse();
	}
}
