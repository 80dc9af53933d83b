// Stand-in for the Zaltetia server: its state, in memory, loaded from the seed file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZaltetiaServer
{
	/// <summary>
	/// The seed file holds one record a line, fields separated by ';', the first field naming the
	/// kind of record (user, list, ...); empty lines and lines starting with '#' are skipped.
	/// </summary>
	public class ServerState
	{
		readonly List<string[]> seed;
		readonly HashSet<string> sessions = new HashSet<string>();

		public ServerState(string seedFile)
		{
			seed = File.ReadAllLines(seedFile)
				.Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
				.Select(l => l.Split(';')).ToList();
		}

		/// <summary>The seed records of one kind, without the kind field.</summary>
		public IEnumerable<string[]> Seed(string kind)
		{
			return seed.Where(r => r[0] == kind).Select(r => r.Skip(1).ToArray());
		}

		public string OpenSession()
		{
			lock (sessions)
			{
				string sid = Guid.NewGuid().ToString("N");
				sessions.Add(sid);
				return sid;
			}
		}

		public bool CloseSession(string sid)
		{
			lock (sessions)
				return sessions.Remove(sid);
		}

		/// <summary>Every operation but login runs only in an open session.</summary>
		public void CheckSession(string sid)
		{
			lock (sessions)
				if (sid == null || !sessions.Contains(sid))
					throw new InvalidOperationException("session expired or unknown: " + sid);
		}
	}
}
