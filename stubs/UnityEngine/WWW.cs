// Stand-in for the Unity engine's web call (WWW, WWWForm), doing real HTTP through .NET's
// HttpClient: a GET for an address alone, a POST of the form's fields with a form. A coroutine
// waits on it with `yield return www`. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> m_fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { m_fields.Add(new KeyValuePair<string, string>(fieldName, value)); }

		/// <summary>The fields, url-encoded as a query string or form body.</summary>
		public string EncodedFields()
		{
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, string> f in m_fields)
			{
				parts.Add(Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value ?? ""));
			}
			return string.Join("&", parts);
		}
	}

	public class WWW : CustomYieldInstruction
	{
		static readonly HttpClient s_client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		readonly Task m_task;

		public string url { get; private set; }
		public string text { get; private set; }
		public string error { get; private set; }

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			this.url = url;
			HttpContent content = form == null ? null
				: new FormUrlEncodedContent(form.m_fields);
			m_task = Send(form == null ? HttpMethod.Get : HttpMethod.Post, content);
		}

		async Task Send(HttpMethod method, HttpContent content)
		{
			try
			{
				using (HttpRequestMessage req = new HttpRequestMessage(method, url) { Content = content })
				using (HttpResponseMessage resp = await s_client.SendAsync(req).ConfigureAwait(false))
				{
					string body = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);
					if (!resp.IsSuccessStatusCode) { error = (int)resp.StatusCode + " " + resp.ReasonPhrase; }
					text = body;
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public bool isDone { get { return m_task.IsCompleted; } }
		public override bool keepWaiting { get { return !isDone; } }
	}
}
