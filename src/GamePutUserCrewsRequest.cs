/// <summary>
/// Sends a hero id together with a list of crew ids to game/PutUserCrews.do. Create keeps the given
/// array. RequestFactory_Common then writes the hero id and one repeated user_crew_id field per
/// array element, and RequestFactory calls it with NetworkContext.commonURL. The response object
/// comes from ResponseFactory through the delegate bound in the constructor.
/// </summary>
public class GamePutUserCrewsRequest : ServerWebRequestFunctions {
	public long	user_hero_id;
	public long[]	user_crew_id;

	private GamePutUserCrewsRequest(long user_hero_id, long[] user_crew_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_hero_id = user_hero_id;
		// The caller's array is stored by reference, so edits to it before the request is built
		// change what is sent.
		this.user_crew_id = user_crew_id;
	}

	public static GamePutUserCrewsRequest Create(long user_hero_id, long[] user_crew_id) {
		return new GamePutUserCrewsRequest(user_hero_id, user_crew_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/PutUserCrews.do";
		var param = new UnityEngine.WWWForm();
		param.AddField("user_hero_id", user_hero_id.ToString());
		// A null or empty array adds no crew field at all. The array {11, 12} adds user_crew_id=11
		// then user_crew_id=12, keeping array order and any duplicates.
		if (user_crew_id != null && user_crew_id.Length > 0) {
			foreach (var v in user_crew_id) {
				param.AddField("user_crew_id", v.ToString());
			}
		}
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GamePutUserCrews", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GamePutUserCrewsResponse();
	}
}
