/// <summary>
/// Called by ServerWebAccessManager with the typed response of a request, on success or failure.
/// </summary>
public delegate void ServerResponseDelegate(ServerWebResponse response);
