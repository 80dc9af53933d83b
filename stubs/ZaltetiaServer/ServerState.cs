// Stand-in for the Zaltetia server: its state, in memory, loaded from the seed file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Zaltetia.Xpro.Apiservice;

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
		readonly Dictionary<string, object> refs = new Dictionary<string, object>();
		int refCount;

		/// <summary>Result sets are fetched this many objects at a time.</summary>
		public const int PageSize = 3;

		/// <summary>Mailing lists, recipient attributes and recipients.</summary>
		public RecipientDb Db { get; }

		public ServerState(string seedFile)
		{
			seed = File.ReadAllLines(seedFile)
				.Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
				.Select(l => l.Split(';')).ToList();
			Db = new RecipientDb(this);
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
			lock (refs)
				foreach (string id in refs.Keys.Where(k => k.StartsWith(sid + ".")).ToList())
					refs.Remove(id);
			lock (sessions)
				return sessions.Remove(sid);
		}

		/// <summary>Keeps an object (result set, recipient context) for later calls of the session under a new reference id.</summary>
		public string AddRef(string sid, object value)
		{
			lock (refs)
			{
				string id = sid + "." + ++refCount;
				refs[id] = value;
				return id;
			}
		}

		public T GetRef<T>(string refId)
		{
			object value;
			lock (refs)
				if (refId == null || !refs.TryGetValue(refId, out value))
					throw new InvalidOperationException("unknown or released reference " + refId);
			return (T)value;
		}

		/// <summary>Checks the session and drops the references the client has released.</summary>
		public void CheckSession(SessionCxt cxt)
		{
			CheckSession(cxt.sid);
			lock (refs)
				foreach (string id in cxt.relRefIds ?? new string[0])
					refs.Remove(id);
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
