/// <summary>
/// Wraps the game/OpenDramaRental.do endpoint, turning one long hero id into a single form field.
/// Instances are made through Create, whose private constructor registers RequestFactory and
/// ResponseFactory as the base-class delegates. Code holding only a ServerWebRequestFunctions can
/// then build the request and its response through those delegates.
/// </summary>
public class GameOpenDramaRentalRequest : ServerWebRequestFunctions {
	public long	user_hero_id;

	private GameOpenDramaRentalRequest(long user_hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_hero_id = user_hero_id;
	}

	public static GameOpenDramaRentalRequest Create(long user_hero_id) {
		return new GameOpenDramaRentalRequest(user_hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/OpenDramaRental.do";
		var param = new UnityEngine.WWWForm();
		// The id is a long, so ids beyond the int range, such as 3000000000, are sent intact as
		// "3000000000".
		param.AddField("user_hero_id", user_hero_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenDramaRental", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	/// <summary>
	/// This method fixes the base URL to NetworkContext.commonURL. RequestFactory_Common is public
	/// and can also be called with another base URL.
	/// </summary>
	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GameOpenDramaRentalResponse();
	}
}
