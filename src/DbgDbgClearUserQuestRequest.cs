/// <summary>
/// Builds a form request for the dbg/DbgClearUserQuest.do endpoint from one quest id. Create makes
/// an instance, and its constructor binds the base-class request and response factory delegates.
/// RequestFactory later builds the request against NetworkContext.commonURL, and ResponseFactory
/// supplies the matching response object.
/// </summary>
public class DbgDbgClearUserQuestRequest : ServerWebRequestFunctions {
	public int	quest_id;

	/// <summary>
	/// The constructor is private, so instances come only from Create. It wires both delegates
	/// before storing the id.
	/// </summary>
	private DbgDbgClearUserQuestRequest(int quest_id) {
		ReqFactoryDelegate = new ServerWebRequestFunctions.ServerWebRequestFactoryDelegate(RequestFactory);
		RespFactoryDelegate = new ServerWebRequestFunctions.ServerResponseFactoryDelegate(ResponseFactory);

		this.quest_id = quest_id;
	}

	public static DbgDbgClearUserQuestRequest Create(int quest_id) {
		return new DbgDbgClearUserQuestRequest(quest_id);
	}

	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL) {
		string url = stBaseURL + "dbg/DbgClearUserQuest.do";
		var param = new UnityEngine.WWWForm();
		param.AddField("quest_id", quest_id.ToString());
		var req = new ServerWebRequest(url, param, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "DbgDbgClearUserQuest", funcs);
		req.sessionExist = true;
		req.ServerType = SERVER_TYPE.SIM;
		return req;
	}

	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}
	public static ServerWebResponse ResponseFactory() {
		return new DbgDbgClearUserQuestResponse();
	}
}
