/*
 * Holds one request's address, form, type name and callbacks. ServerWebAccessManager uses url and
 * form to send it, funcs to build the response, and the delegates to deliver the result. The
 * constructor does not set sessionExist or ServerType, so they keep their defaults (false, and the
 * enum's zero value) unless assigned later.
 */
using UnityEngine;

/// <summary>
/// One request ready to send, built by a request class's RequestFactory.
/// </summary>
public class ServerWebRequest
{
	public string url;
	public WWWForm form;
	public string type;
	public ServerResponseDelegate rspDelegate;
	public ServerResponseDelegate rspErrDelegate;
	public ServerWebAccessManager.ErrorMessageHandler errmsgHandler;
	public ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal;
	public ServerWebRequestFunctions funcs;
	public bool sessionExist;
	public SERVER_TYPE ServerType;

	public ServerWebRequest(string url, WWWForm form, ServerResponseDelegate rspDelegate, ServerResponseDelegate rspErrDelegate, ServerWebAccessManager.ErrorMessageHandler errmsgHandler, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal, string type, ServerWebRequestFunctions funcs)
	{
		this.url = url;
		this.form = form;
		this.rspDelegate = rspDelegate;
		this.rspErrDelegate = rspErrDelegate;
		this.errmsgHandler = errmsgHandler;
		this.errmsgHandlerFatal = errmsgHandlerFatal;
		this.type = type;
		this.funcs = funcs;
	}
}
