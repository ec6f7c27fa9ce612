/// <summary>
/// Base of every request class: the two factories that build the request and its typed response.
/// </summary>
public class ServerWebRequestFunctions
{
	public delegate ServerWebRequest ServerWebRequestFactoryDelegate(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs);
	public delegate ServerWebResponse ServerResponseFactoryDelegate();

	public ServerWebRequestFactoryDelegate ReqFactoryDelegate;
	public ServerResponseFactoryDelegate RespFactoryDelegate;

	public ServerWebRequestFunctions()
	{
	}

	/// <summary>
	/// A request with no fields to the base address; request classes declare their own.
	/// </summary>
	public ServerWebRequest RequestFactory_Common(ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, ServerWebRequestFunctions funcs, string stBaseURL)
	{
		return new ServerWebRequest(stBaseURL, new UnityEngine.WWWForm(), rspDelegate, rspErrDelegate, errmsgHandler, errmsgHandlerFatal, GetType().Name, funcs);
	}
}
