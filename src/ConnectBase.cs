using System;

/// <summary>
/// One screen's connection: sends a request through ServerWebAccessManager and ends in
/// successAction(true, typed response), or successAction(false, response) on any failure.
/// </summary>
public class ConnectBase
{
	ServerWebRequest m_request;

	public bool IsConnecting { get { return m_request != null; } }

	public void Request(ServerWebRequestFunctions request, Action<bool, ServerWebResponse> successAction, bool is_battle = false, bool is_execute_dimScreen = true, ServerWebAccessManager.ErrorMessageHandler errmsgHandler = null, ServerWebAccessManager.ErrorMessageHandler errmsgHandlerFatal = null)
	{
		ServerWebRequest req = null;
		ServerResponseDelegate done = delegate(ServerWebResponse response)
		{
			if (m_request != req) { return; }
			m_request = null;
			successAction(true, response);
		};
		ServerResponseDelegate failed = delegate(ServerWebResponse response)
		{
			if (m_request != req) { return; }
			m_request = null;
			successAction(false, response);
		};
		req = request.ReqFactoryDelegate(done, failed, errmsgHandler, errmsgHandlerFatal, request);
		m_request = req;
		ServerWebAccessManager.GetOrCreate().Send(req);
	}

	/// <summary>
	/// Stops waiting: the running request's answer is ignored, and a queued one never goes out.
	/// </summary>
	public void Abort()
	{
		if (m_request != null && ServerWebAccessManager.Instance != null)
		{
			ServerWebAccessManager.Instance.Cancel(m_request);
		}
		m_request = null;
	}
}
