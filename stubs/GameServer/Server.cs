// Stand-in for the game's server: a small HTTP server on 127.0.0.1 that answers each request for
// <path>.do with the JSON file <data folder>/<path>.json (404 where there is none) and prints each
// request's method, path and fields. It computes nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace GameServer
{
	public sealed class Server : IDisposable
	{
		public sealed class Request
		{
			public string Method;
			public string Path;
			public string Fields;
		}

		readonly HttpListener m_listener = new HttpListener();
		readonly string m_folder;
		readonly List<Request> m_requests = new List<Request>();

		public Server(int port, string folder)
		{
			m_folder = folder;
			m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			m_listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		/// <summary>The requests answered so far, in order.</summary>
		public List<Request> Requests { get { lock (m_requests) { return new List<Request>(m_requests); } } }

		void Serve()
		{
			while (m_listener.IsListening)
			{
				HttpListenerContext ctx;
				try { ctx = m_listener.GetContext(); }
				catch (Exception) { return; }
				try { Answer(ctx); }
				catch (Exception e) { Console.Error.WriteLine(e.Message); }
			}
		}

		void Answer(HttpListenerContext ctx)
		{
			string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
			string fields = ctx.Request.Url.Query.TrimStart('?');
			if (ctx.Request.HasEntityBody)
			{
				using (StreamReader r = new StreamReader(ctx.Request.InputStream)) { fields = r.ReadToEnd(); }
			}
			fields = WebUtility.UrlDecode(fields);
			lock (m_requests) { m_requests.Add(new Request { Method = ctx.Request.HttpMethod, Path = path, Fields = fields }); }
			Console.WriteLine(ctx.Request.HttpMethod + " /" + path + " " + fields);

			string file = path.EndsWith(".do") && !path.Contains("..")
				? Path.Combine(m_folder, path.Substring(0, path.Length - 3) + ".json") : null;
			byte[] body;
			if (file != null && File.Exists(file))
			{
				body = File.ReadAllBytes(file);
				ctx.Response.ContentType = "application/json";
			}
			else
			{
				ctx.Response.StatusCode = 404;
				body = Encoding.UTF8.GetBytes("not found");
			}
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			ctx.Response.Close();
		}

		public void Dispose()
		{
			m_listener.Stop();
			m_listener.Close();
		}

		static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: GameServer <port> <data folder>");
				Environment.Exit(2);
			}
			using (new Server(int.Parse(args[0]), args[1]))
			{
				Console.WriteLine("GameServer on http://127.0.0.1:" + args[0] + "/ serving " + args[1]);
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
