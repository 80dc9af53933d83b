// Stand-in for the Zaltetia server: login, secure login, heartbeat and logout.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Core2;

namespace ZaltetiaServer.Services
{
	public class Core2Service
	{
		readonly ServerState state;
		readonly Dictionary<string, string> passwords;
		readonly Dictionary<string, string[]> challenges = new Dictionary<string, string[]>();

		public Core2Service(ServerState state)
		{
			this.state = state;
			passwords = state.Seed("user").ToDictionary(u => u[0], u => u[1]);
		}

		public LoginData login(string username, string password, string apiId)
		{
			return Login(username, p => p == password);
		}

		/// <summary>Answers login id and challenge; the id names the pending login.</summary>
		public string[] newInitSecureLogin(string username, string apiId)
		{
			string[] info = { Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N") };
			lock (challenges)
				challenges[info[0]] = new[] { username, info[1] };
			return info;
		}

		/// <summary>The password arrives as hex SHA-256 of challenge and password; a login id is good once.</summary>
		public LoginData newSecureLogin(string loginId, string username, string encodedPassword)
		{
			string[] pending;
			lock (challenges)
			{
				if (!challenges.TryGetValue(loginId, out pending) || pending[0] != username)
					return Failure(LoginException.Reason.SYSTEM_EXCEPTION, "no secure login started for " + username);
				challenges.Remove(loginId);
			}
			return Login(username, p => Hash(pending[1] + p) == encodedPassword);
		}

		public VoidHolder heartbeat(SessionCxt cxt)
		{
			state.CheckSession(cxt);
			return new VoidHolder();
		}

		public VoidHolder logout(string sid)
		{
			if (!state.CloseSession(sid))
				return new VoidHolder { excDesc = new ExceptionDesc { type = 0, msg = "unknown session " + sid } };
			return new VoidHolder();
		}

		LoginData Login(string username, Func<string, bool> passwordMatches)
		{
			string password;
			if (username == null || !passwords.TryGetValue(username, out password))
				return Failure(LoginException.Reason.UNKNOWN_USER, "unknown user " + username);
			if (!passwordMatches(password))
				return Failure(LoginException.Reason.WRONG_PASSWORD, "wrong password for " + username);
			return new LoginData
			{
				sessionId = state.OpenSession(),
				propKeys = new[] { "api.session.maxReleasedRefs", "api.session.heartbeat" },
				propValues = new[] { new TInteger(100), new TInteger(60) }
			};
		}

		static LoginData Failure(LoginException.Reason reason, string msg)
		{
			return new LoginData { excDesc = new ExceptionDesc { type = (int)reason, msg = msg } };
		}

		static string Hash(string s)
		{
			using (SHA256 sha = SHA256.Create())
				return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
		}
	}
}
