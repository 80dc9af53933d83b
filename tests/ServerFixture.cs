using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Starts the Zaltetia server stand-in on a free loopback port with its seed file, once for
	/// all tests of the collection; Url is the API-URL the program is given.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		readonly ZaltetiaServer.SoapServer server;

		public string Url { get; }

		public ServerFixture()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			server = new ZaltetiaServer.SoapServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt"));
			server.Start();
			Url = "http://127.0.0.1:" + port + "/zaltetia/";
		}

		public void Dispose()
		{
			server.Stop();
		}
	}

	[CollectionDefinition("server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}
}
