/// <summary>
/// Builds a form request for game/OpenDramaEncount.do carrying one hero id, with sessionExist set
/// to true. Create constructs the object and binds its request and response factories into the base
/// class. RequestFactory supplies NetworkContext.commonURL as the base and passes the work to
/// RequestFactory_Common, which assembles the form.
/// </summary>
public class GameOpenDramaEncountRequest : ServerWebRequestFunctions {
	/// <summary>
	/// This field is public and is read only when RequestFactory_Common runs, so a change made
	/// after Create but before the request is built is what gets sent.
	/// </summary>
	public int	hero_id;

	private GameOpenDramaEncountRequest(int hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.hero_id = hero_id;
	}

	public static GameOpenDramaEncountRequest Create(int hero_id) {
		return new GameOpenDramaEncountRequest(hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/OpenDramaEncount.do";
		var param = new UnityEngine.WWWForm();
		// The int is sent as its decimal text, e.g. 1203 becomes the field value "1203".
		param.AddField("hero_id", hero_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenDramaEncount", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GameOpenDramaEncountResponse();
	}
}
