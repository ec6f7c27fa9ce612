/// <summary>
/// Builds the game/ReleaseUserCrews.do request from a list of crew ids plus a campaign id. Create
/// stores both. RequestFactory_Common adds one user_crew_id field per array element and then
/// campaign_id, and RequestFactory runs it against NetworkContext.commonURL. The constructor binds
/// both factory methods into the base-class delegates.
/// </summary>
public class GameReleaseUserCrewsRequest : ServerWebRequestFunctions {
	public long[]	user_crew_id;
	public int	campaign_id;

	private GameReleaseUserCrewsRequest(long[] user_crew_id, int campaign_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.user_crew_id = user_crew_id;
		this.campaign_id = campaign_id;
	}

	public static GameReleaseUserCrewsRequest Create(long[] user_crew_id, int campaign_id) {
		return new GameReleaseUserCrewsRequest(user_crew_id, campaign_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "game/ReleaseUserCrews.do";
		var param = new UnityEngine.WWWForm();
		// Null and empty arrays are treated the same and add no crew field. campaign_id below is
		// still added, so an empty array with campaign 7 sends only campaign_id=7.
		if (user_crew_id != null && user_crew_id.Length > 0) {
			foreach (var v in user_crew_id) {
				param.AddField("user_crew_id", v.ToString());
			}
		}
		// This field is added after the crew ids, so it follows them in the form order; a campaign
		// id of 0 is still sent as "0".
		param.AddField("campaign_id", campaign_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameReleaseUserCrews", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new GameReleaseUserCrewsResponse();
	}
}
