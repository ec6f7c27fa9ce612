using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Base of every typed response: ParseResponse fills the fields from the answer's JSON, and an
/// exception stored through SetException marks the answer as failed.
/// </summary>
public abstract class ServerWebResponse
{
	public string __type;
	Exception m_exception;

	public Exception exception { get { return m_exception; } }

	public void SetException(Exception e)
	{
		m_exception = e;
	}

	public abstract IEnumerator ParseResponse(Dictionary<string, object> dictionary);
}
