/*
 * Builds the server request for base data. The private constructor wires the instance request
 * factory and the static response factory into inherited delegates, so Create is the only way to
 * get one. The factory posts an empty form to the GetBaseData path, with no session and the SIM
 * server type.
 */
using UnityEngine;

// =============================================================================
//リクエスト

public class GameGetBaseDataRequest : ServerWebRequestFunctions {
	
	private GameGetBaseDataRequest(){
		ReqFactoryDelegate  = RequestFactory;
		RespFactoryDelegate = ResponseFactory;
	}

	public static GameGetBaseDataRequest Create() {
		return new GameGetBaseDataRequest(); 
	}

	// ----------------------------------------------------------------------

	new public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL){
		string url= stBaseURL + "game/GetBaseData.do";
		
		WWWForm form = new WWWForm();
		
		ServerWebRequest ret = new ServerWebRequest(url, form, rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, "GameGetBaseData", funcs);
		ret.sessionExist = false;
		ret.ServerType			= SERVER_TYPE.SIM;
		return ret;
	}
	public ServerWebRequest RequestFactory(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs) {
		// The common URL comes from NetworkContext, which the URL fetch callback fills in.
		return RequestFactory_Common(rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, funcs, NetworkContext.commonURL);
	}

	public static ServerWebResponse ResponseFactory() {
		return new GameGetBaseDataResponse();
	}
}
