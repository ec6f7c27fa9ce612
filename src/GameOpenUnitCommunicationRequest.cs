/// <summary>
/// Builds the request for game/OpenUnitCommunication.do, which takes two ids: an int unit_commu_id
/// and a long user_hero_id. Create stores both through the private constructor, which also binds
/// the base-class factory delegates. When RequestFactory runs, the form is filled from the fields
/// and sent to NetworkContext.commonURL plus the endpoint path.
/// </summary>
public class GameOpenUnitCommunicationRequest : ServerWebRequestFunctions {
	public int	unit_commu_id;
	public long	user_hero_id;

	private GameOpenUnitCommunicationRequest(int unit_commu_id, long user_hero_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.unit_commu_id = unit_commu_id;
		this.user_hero_id = user_hero_id;
	}

	public static GameOpenUnitCommunicationRequest Create(int unit_commu_id, long user_hero_id) {
		return new GameOpenUnitCommunicationRequest(unit_commu_id, user_hero_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/OpenUnitCommunication.do";
		var param = new UnityEngine.WWWForm();
		// Fields are added in this order, unit_commu_id first, and both are always sent; a zero
		// value goes out as "0".
		param.AddField("unit_commu_id", unit_commu_id.ToString());
		param.AddField("user_hero_id", user_hero_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameOpenUnitCommunication", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	/// <summary>
	/// Each call returns a new GameOpenUnitCommunicationResponse typed as the base
	/// ServerWebResponse. The constructor binds this method as RespFactoryDelegate.
	/// </summary>
	public static ServerWebResponse ResponseFactory() {
		return new GameOpenUnitCommunicationResponse();
	}
}
