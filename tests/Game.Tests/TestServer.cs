using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	static class TestSetup
	{
		/// <summary>The data tables that the tests read: TestData beside the tests.</summary>
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void PointAtTestData()
		{
			Environment.SetEnvironmentVariable("GAME_DATA_TABLE_DIR", Path.Combine(AppContext.BaseDirectory, "TestData"));
			Environment.SetEnvironmentVariable("GAME_DRAMA_DIR", Path.Combine(AppContext.BaseDirectory, "TestData", "Drama"));
		}
	}

	/// <summary>
	/// A new scene and the server stand-in on a free port of this machine, serving a data folder
	/// that the test writes; NetworkContext points at it.
	/// </summary>
	public sealed class TestServer : IDisposable
	{
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "gameserver-" + Guid.NewGuid().ToString("N"));
		public readonly GameServer.Server Server;

		public TestServer()
		{
			Engine.Reset();
			Host.Assets.Fill();
			Directory.CreateDirectory(Folder);
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Server = new GameServer.Server(port, Folder);
			NetworkContext.commonURL = "http://127.0.0.1:" + port + "/";
			ServerWebAccessControl.isUsePOST = false;
		}

		/// <summary>Writes the answer to path (such as "game/OpenArea") as path.json.</summary>
		public void Answer(string path, string json)
		{
			string file = Path.Combine(Folder, path + ".json");
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, json.Replace('\'', '"'));
		}

		public void Dispose()
		{
			Engine.Reset();
			Server.Dispose();
			Directory.Delete(Folder, true);
		}
	}
}
