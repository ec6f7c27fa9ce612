/// <summary>
/// Builds the game/UpgradeUserCrew.do request from one long crew id and an int campaign id. The
/// private constructor stores both and binds RequestFactory and ResponseFactory into the base-class
/// delegates, and Create is the public way to get an instance. RequestFactory_Common turns the ids
/// into two form fields, and RequestFactory builds against NetworkContext.commonURL.
/// </summary>
public class GameUpgradeUserCrewRequest : ServerWebRequestFunctions {
	public long	user_crew_id;
	public int	campaign_id;

	private GameUpgradeUserCrewRequest(long user_crew_id, int campaign_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_crew_id = user_crew_id;
		this.campaign_id = campaign_id;
	}

	public static GameUpgradeUserCrewRequest Create(long user_crew_id, int campaign_id) {
		return new GameUpgradeUserCrewRequest(user_crew_id, campaign_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/UpgradeUserCrew.do";
		var param = new UnityEngine.WWWForm();
		// A single user_crew_id field is always sent, followed by campaign_id; 0 for either is
		// sent as "0".
		param.AddField("user_crew_id", user_crew_id.ToString());
		param.AddField("campaign_id", campaign_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameUpgradeUserCrew", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	/// <summary>
	/// Each call returns a new GameUpgradeUserCrewResponse, typed as ServerWebResponse.
	/// </summary>
	public static ServerWebResponse ResponseFactory() {
		return new GameUpgradeUserCrewResponse();
	}
}
