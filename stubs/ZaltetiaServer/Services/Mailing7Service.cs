// Stand-in for the Zaltetia server: the mailings of a list and their rendering per recipient, from the seed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Mailing6;

namespace ZaltetiaServer.Services
{
	/// <summary>
	/// Seed records: mailing;id;listId;name;state;sent;sender;subject;html;text and
	/// attachment;mailingId;name;contentType;content. A parsed mailing is kept under a reference.
	/// </summary>
	public class Mailing7Service
	{
		readonly ServerState state;

		public Mailing7Service(ServerState state)
		{
			this.state = state;
		}

		/// <summary>
		/// The list's mailings in one of the states of stateFilter, in seed order (the client sends
		/// Order.NONE only); the answer carries the first page.
		/// </summary>
		public ResultSetData select(SessionCxt sc, int listId, int stateFilter, int orderAttribute, int orderType)
		{
			state.CheckSession(sc);
			MailingData[] data = state.Seed("mailing")
				.Where(m => int.Parse(m[1]) == listId && (int.Parse(m[3]) & stateFilter) != 0)
				.Select(m => new MailingData
				{
					id = int.Parse(m[0]),
					name = new TString(m[2]),
					sentDatetime = m[4].Length == 0 ? null : new TDatetime(DateTime.Parse(m[4], CultureInfo.InvariantCulture))
				}).ToArray();
			return new ResultSetData { remoteRefId = state.AddRef(sc.sid, data), size = data.Length, data = data.Take(ServerState.PageSize).ToArray() };
		}

		public MailingData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction)
		{
			state.CheckSession(sc);
			return state.GetRef<MailingData[]>(remoteRefId).Skip(index).Take(ServerState.PageSize).ToArray();
		}

		/// <summary>Result type 1 is success, 3 an unknown mailing.</summary>
		public ParseResult parseMail(SessionCxt sc, int mailingId, int buildMode)
		{
			state.CheckSession(sc);
			string[] m = state.Seed("mailing").FirstOrDefault(r => int.Parse(r[0]) == mailingId);
			if (m == null)
				return new ParseResult { resultType = 3 };
			return new ParseResult { resultType = 1, remoteRefId = state.AddRef(sc.sid, m) };
		}

		/// <summary>
		/// Fills {attribute} placeholders with the recipient's values. The mail type is 0 (HTML),
		/// 1 (text) or 2 (both), after the parts the mailing has. Result type 2: unknown recipient.
		/// </summary>
		public BuildResult buildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType)
		{
			state.CheckSession(sc);
			string[] m = state.GetRef<string[]>(remoteRefId);
			if (!state.Db.Recipients.ContainsKey(recipientId))
				return new BuildResult { resultType = 2 };
			Dictionary<string, string> values = state.Db.Attrs.Where(a => a.dataType == (int)DataType.STRING)
				.ToDictionary(a => a.name, a => (string)state.Db.Value(recipientId, a));
			return new BuildResult
			{
				resultType = 1,
				mailType = m[7].Length == 0 ? 1 : m[8].Length == 0 ? 0 : 2,
				mailPartSender = new TString(m[5]),
				mailPartRecipient = new TString((string)state.Db.Value(recipientId, state.Db.Email())),
				mailPartSubject = Fill(m[6], values),
				mailPartHtmlText = Fill(m[7], values),
				mailPartPlainText = Fill(m[8], values),
				attachments = Attachments(m[0])
					.Select(a => new AttachmentData { name = a[1], contentType = a[2], streamId = a[1] }).ToArray()
			};
		}

		/// <summary>The attachment named streamId, Base64-encoded.</summary>
		public string getInputStream(SessionCxt sc, string remoteRefId, string streamId)
		{
			state.CheckSession(sc);
			string mailingId = state.GetRef<string[]>(remoteRefId)[0];
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(Attachments(mailingId).First(a => a[1] == streamId)[3]));
		}

		IEnumerable<string[]> Attachments(string mailingId)
		{
			return state.Seed("attachment").Where(a => a[0] == mailingId);
		}

		static TString Fill(string text, Dictionary<string, string> values)
		{
			if (text.Length == 0)
				return null;
			return new TString(Regex.Replace(text, @"\{(\w+)\}", p => values.TryGetValue(p.Groups[1].Value, out string v) ? v : ""));
		}
	}
}
