/*
 * Looks up general mailings by name through the GeneralMailingService SOAP proxy and returns them
 * as a paged, read-only result set. A query object stores the names, and its ExecuteQuery hands
 * them to the manager. The manager calls executeQuery, wraps the rows sent with the first reply
 * and passes itself as the result set's delegate; FetchBOs then fetches further rows by the result
 * set's remote reference. Both calls use the session for call contexts, remote references and
 * error reporting. A SOAP fault goes to sc.notify, after which the caller gets null, and each row
 * becomes a wrapper that reads only its id.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.GeneralMailing;
using Com.Zaltetia.Xpro.Api.Rendering;
using Com.Zaltetia.Xpro.Apiservice.GeneralMailing;
using Com.Zaltetia.Xpro.ApiImpl.Core;
using Com.Zaltetia.Xpro.ApiImpl.ImplRendering;
using GeneralMailing = Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplGeneralMailing
{
	/// <summary>
	/// Queries mailings of every type over the general mailing service and hands out renderers.
	/// </summary>
	internal class GeneralMailingManagerImpl : GeneralMailingManager, ROBOResultSetDelegate<GeneralMailing>
	{
		private readonly SessionContext sc;
		/// <summary>
		/// Fetched once by service name; the cast throws InvalidCastException at construction if
		/// the session returns another type under that name.
		/// </summary>
		private readonly GeneralMailingServiceSoap service;

		internal GeneralMailingManagerImpl(SessionContext sc)
		{
			this.sc = sc;
			this.service = (GeneralMailingServiceSoap)sc.getService("GeneralMailingService");
		}

		public GeneralMailingQuery CreateQuery()
		{
			return new GeneralMailingQueryImpl(this);
		}

		public GeneralMailingRenderer CreateRenderer()
		{
			// Each call makes a new renderer with its own parsed-mailing state, so renderers share
			// only the session.
			return new GeneralMailingRendererImpl(sc);
		}

		public GeneralMailingRenderer CreateRendererForTestRecipient() { throw new NotSupportedException(); }

		internal ROBOResultSet<GeneralMailing> ExecuteQuery(string[] names)
		{
			try
			{
				ResultSetData result = service.executeQuery(sc.createCxt(), names);
				// The remote reference id names the result kept on the server; the result set gets
				// it together with the size the server reports, the first rows, and this manager
				// as the delegate for later fetches.
				return new ROBOResultSetImpl<GeneralMailing>(sc.createRemoteRef(result.remoteRefId), this, result.size, Convert(result.data));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				// Reached only if sc.notify returns, so callers must check for null.
				return null;
			}
		}

		public GeneralMailing[] FetchBOs(RemoteRef resultSetRef, int index, int direction)
		{
			try
			{
				// The call context comes from the result-set reference rather than from sc, and
				// index and direction go to the service unchanged.
				return Convert(service.fetchBOs(resultSetRef.createCxt(), resultSetRef.refId(), index, direction));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}

		/// <summary>
		/// Wraps row i as mailing i, keeping the server's order; an empty array gives an empty one.
		/// </summary>
		private static GeneralMailing[] Convert(GeneralMailingData[] data)
		{
			GeneralMailing[] mailings = new GeneralMailing[data.Length];
			for (int i = 0; i < data.Length; i++)
				mailings[i] = new GeneralMailingImpl(data[i]);
			return mailings;
		}
	}

	/// <summary>
	/// Collects the filters; ExecuteQuery sends them.
	/// </summary>
	internal class GeneralMailingQueryImpl : GeneralMailingQuery
	{
		private readonly GeneralMailingManagerImpl manager;
		/// <summary>
		/// Null until Names is called, and then sent to the service as null.
		/// </summary>
		private string[] names;

		internal GeneralMailingQueryImpl(GeneralMailingManagerImpl manager)
		{
			this.manager = manager;
		}

		public GeneralMailingQuery Names(params string[] names)
		{
			// A later call replaces the stored names rather than adding to them; calling Names()
			// with no arguments stores an empty array, not null.
			this.names = names;
			return this;
		}

		public ROBOResultSet<GeneralMailing> ExecuteQuery()
		{
			return manager.ExecuteQuery(names);
		}

		public GeneralMailingQuery MailingTypes(params MailingType[] types) { throw new NotSupportedException(); }
		public GeneralMailingQuery ListIds(params int[] listIds) { throw new NotSupportedException(); }
		public GeneralMailingQuery MailingIds(params long[] mailingIds) { throw new NotSupportedException(); }
		public GeneralMailingQuery Subjects(params string[] subjects) { throw new NotSupportedException(); }
		public GeneralMailingQuery CreatedAfter(DateTime since) { throw new NotSupportedException(); }
		public GeneralMailingQuery CreatedBefore(DateTime until) { throw new NotSupportedException(); }
		public GeneralMailingQuery CreatedBetween(DateTime start, DateTime end) { throw new NotSupportedException(); }
		public GeneralMailingQuery ModifiedAfter(DateTime since) { throw new NotSupportedException(); }
		public GeneralMailingQuery ModifiedBefore(DateTime until) { throw new NotSupportedException(); }
		public GeneralMailingQuery ModifiedBetween(DateTime start, DateTime end) { throw new NotSupportedException(); }
		public GeneralMailingQuery Sort(GeneralMailingAttribute attribute, Order orderType) { throw new NotSupportedException(); }
	}

	internal class GeneralMailingImpl : GeneralMailing
	{
		/// <summary>
		/// Kept as sent; only GetId reads from it.
		/// </summary>
		private readonly GeneralMailingData data;

		internal GeneralMailingImpl(GeneralMailingData data)
		{
			this.data = data;
		}

		public int GetId()
		{
			return data.id;
		}

		public string GetName() { throw new NotSupportedException(); }
		public string GetSubject() { throw new NotSupportedException(); }
		public int GetListContextId() { throw new NotSupportedException(); }
		public MailingType GetMailingType() { throw new NotSupportedException(); }
		public DateTime? GetCreationDatetime() { throw new NotSupportedException(); }
		public DateTime GetModificationDatetime() { throw new NotSupportedException(); }
		public ROBOResultSet<Api.Sending.Sending> FindSendings() { throw new NotSupportedException(); }
		public Api.Sending.Sending FindLastSending() { throw new NotSupportedException(); }
	}
}
