/*
 * Requests wait in a queue, and one coroutine sends them one at a time, as POST or as GET
 * depending on ServerWebAccessControl.isUsePOST. Once an answer arrives, Answer builds the typed
 * response from the request's response factory and fills it from the body through ReadJson and
 * ParseResponse. It then calls the request's error delegates or its success delegate. The
 * m_running flag keeps a second coroutine from starting while the first one is still draining the
 * queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Sends the queued requests one at a time from a coroutine and hands each typed response to its
/// request's delegates. ConnectBase creates it on first use.
/// </summary>
public class ServerWebAccessManager : SingletonBase<ServerWebAccessManager>
{
	public delegate void ErrorMessageHandler(string message);

	readonly Queue<ServerWebRequest> m_queue = new Queue<ServerWebRequest>();
	/// <summary>
	/// This stays true while SendQueue runs, so a Send made during a wait only enqueues, and the
	/// running loop picks the request up before it ends.
	/// </summary>
	bool m_running = false;

	public static ServerWebAccessManager GetOrCreate()
	{
		if (Instance == null)
		{
			new GameObject("ServerWebAccessManager").AddComponent<ServerWebAccessManager>();
		}
		return Instance;
	}

	public void Send(ServerWebRequest req)
	{
		m_queue.Enqueue(req);
		if (!m_running)
		{
			m_running = true;
			StartCoroutine(SendQueue());
		}
	}

	/// <summary>
	/// Drops a request that has not gone out yet.
	/// </summary>
	public void Cancel(ServerWebRequest req)
	{
		// Queue cannot remove an item directly, so it is rebuilt without the first match, keeping
		// the order; a request already dequeued is not affected.
		List<ServerWebRequest> left = new List<ServerWebRequest>(m_queue);
		left.Remove(req);
		m_queue.Clear();
		foreach (ServerWebRequest r in left) { m_queue.Enqueue(r); }
	}

	IEnumerator SendQueue()
	{
		while (m_queue.Count > 0)
		{
			ServerWebRequest req = m_queue.Dequeue();
			WWW www = ServerWebAccessControl.isUsePOST
				? new WWW(req.url, req.form)
				: new WWW(AddQuery(req.url, req.form));
			yield return www;
			Answer(req, www);
		}
		m_running = false;
	}

	static string AddQuery(string url, WWWForm form)
	{
		string query = form.EncodedFields();
		// For example, "a/b?x=1" with fields "k=v" gives "a/b?x=1&k=v"; with no fields the url is
		// returned unchanged.
		return query.Length == 0 ? url : url + (url.Contains("?") ? "&" : "?") + query;
	}

	static void Answer(ServerWebRequest req, WWW www)
	{
		ServerWebResponse response = req.funcs.RespFactoryDelegate();
		string error = www.error;
		if (error == null)
		{
			try
			{
				Dictionary<string, object> dictionary = ReadJson(www.text);
				IEnumerator parse = response.ParseResponse(dictionary);
				// ParseResponse is an iterator, so this loop runs all of its steps at once,
				// without yielding to Unity.
				while (parse.MoveNext())
				{
				}
				if (response.exception != null)
				{
					error = response.exception.Message;
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
		// A transport error, a parse throw, or an exception stored on the response all end here,
		// and the error delegate receives the partly filled response.
		if (error != null)
		{
			Debug.LogWarning(req.type + ": " + error);
			if (req.errmsgHandler != null) { req.errmsgHandler(error); }
			if (req.rspErrDelegate != null) { req.rspErrDelegate(response); }
			return;
		}
		if (req.rspDelegate != null) { req.rspDelegate(response); }
	}

	/// <summary>
	/// Reads a JSON object into dictionaries, lists, strings, numbers (long or double), bools and nulls.
	/// </summary>
	public static Dictionary<string, object> ReadJson(string text)
	{
		using (JsonDocument doc = JsonDocument.Parse(text))
		{
			// A top-level array or bare value does not convert to a dictionary and is rejected.
			Dictionary<string, object> dictionary = ToObject(doc.RootElement) as Dictionary<string, object>;
			if (dictionary == null)
			{
				throw new FormatException("the answer is not a JSON object");
			}
			return dictionary;
		}
	}

	static object ToObject(JsonElement e)
	{
		switch (e.ValueKind)
		{
		case JsonValueKind.Object:
			Dictionary<string, object> d = new Dictionary<string, object>();
			foreach (JsonProperty p in e.EnumerateObject()) { d[p.Name] = ToObject(p.Value); }
			return d;
		case JsonValueKind.Array:
			List<object> list = new List<object>();
			foreach (JsonElement item in e.EnumerateArray()) { list.Add(ToObject(item)); }
			return list;
		case JsonValueKind.String:
			return e.GetString();
		case JsonValueKind.Number:
			long l;
			// Integers that fit a long stay exact, e.g. 5 gives 5L, while 1.5 or 1e30 give a
			// double.
			return e.TryGetInt64(out l) ? (object)l : e.GetDouble();
		case JsonValueKind.True:
			return true;
		case JsonValueKind.False:
			return false;
		default:
			return null;
		}
	}
}
