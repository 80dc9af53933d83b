// Stand-in for the Zaltetia server: starts it on 127.0.0.1 at the port given on the command line.
using System;
using System.IO;

namespace ZaltetiaServer
{
	public static class Program
	{
		/// <summary>Arguments: port [seed file]; the seed file defaults to seed.txt beside the program.</summary>
		public static void Main(string[] args)
		{
			int port = int.Parse(args[0]);
			string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt");
			SoapServer server = new SoapServer(port, seed);
			server.Start();
			Console.WriteLine("Zaltetia server stand-in: API-URL http://127.0.0.1:" + port + "/zaltetia/ (Enter stops it)");
			Console.ReadLine();
			server.Stop();
		}
	}
}
