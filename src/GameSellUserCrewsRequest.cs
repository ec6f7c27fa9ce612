/// <summary>
/// Builds the game/SellUserCrews.do request from an array of crew ids, its only input. Create
/// stores the array through the private constructor, which also binds the factory delegates.
/// RequestFactory_Common expands the array into repeated user_crew_id fields, and RequestFactory
/// uses NetworkContext.commonURL as the base.
/// </summary>
public class GameSellUserCrewsRequest : ServerWebRequestFunctions {
	public long[]	user_crew_id;

	private GameSellUserCrewsRequest(long[] user_crew_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		// The caller's array is kept by reference and is read again only when the request is
		// built.
		this.user_crew_id = user_crew_id;
	}

	public static GameSellUserCrewsRequest Create(long[] user_crew_id) {
		return new GameSellUserCrewsRequest(user_crew_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/SellUserCrews.do";
		var param = new UnityEngine.WWWForm();
		// With a null or empty array no field is added, so the form goes out with no fields. The
		// array {4, 4} sends user_crew_id=4 twice, because duplicates are not removed.
		if (user_crew_id != null && user_crew_id.Length > 0) {
			foreach (var v in user_crew_id) {
				param.AddField("user_crew_id", v.ToString());
			}
		}
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameSellUserCrews", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GameSellUserCrewsResponse();
	}
}
