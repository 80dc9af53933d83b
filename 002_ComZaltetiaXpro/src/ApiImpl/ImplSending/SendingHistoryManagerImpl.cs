/*
 * Finds the most recent sending of a mailing through the SendingService SOAP proxy, which the
 * constructor fetches once from the session. A found record is wrapped together with the session
 * and the proxy. A SOAP fault goes to sc.notify, and if that returns the caller gets null, the
 * same as when no sending exists.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Sending;
using Com.Zaltetia.Xpro.Apiservice.Sending;
using Sending = Com.Zaltetia.Xpro.Api.Sending.Sending;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplSending
{
	/// <summary>
	/// Looks up the sendings of mailings over the sending service.
	/// </summary>
	internal class SendingHistoryManagerImpl : SendingHistoryManager
	{
		private readonly SessionContext sc;
		private readonly SendingServiceSoap service;

		internal SendingHistoryManagerImpl(SessionContext sc)
		{
			this.sc = sc;
			// This proxy is handed on to each SendingImpl this manager returns.
			this.service = (SendingServiceSoap)sc.getService("SendingService");
		}

		/// <summary>
		/// Null when the mailing was never sent.
		/// </summary>
		public Sending FindLastSendingForMailing(int mailingId)
		{
			try
			{
				SendingData data = service.findLastByMailing(sc.createCxt(), mailingId);
				// A null record from the service is not wrapped, so null means no sending rather
				// than an empty object.
				return data == null ? null : new SendingImpl(sc, service, data);
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				// Null here too, so a caller cannot tell a fault that notify let pass from a
				// mailing that has no sending.
				return null;
			}
		}

		public ROBOResultSet<Sending> FindSendingsByMailing(int mailingId) { throw new NotSupportedException(); }
		public ROBOResultSet<Sending> FindSendingsByRecipient(int recipientId) { throw new NotSupportedException(); }
		public ROBOResultSet<Sending> FindSendingsByDate(DateTime? start, DateTime? end) { throw new NotSupportedException(); }
		public ROBOResultSet<Sending> FindPastSendingsByMailing(int mailingId, DateTime? start, DateTime? end) { throw new NotSupportedException(); }
		public ROBOResultSet<Sending> FindPastSendingsByRecipient(int recipientId, DateTime? start, DateTime? end) { throw new NotSupportedException(); }
		public IList<DateTime> FindFutureSendingsByDate(DateTime? start, DateTime end) { throw new NotSupportedException(); }
		public IList<DateTime> FindFutureSendingsByMailing(int mailingId, DateTime? start, DateTime end) { throw new NotSupportedException(); }
		public ROBOResultSet<Sending> FindModifiedSendings(DateTime since) { throw new NotSupportedException(); }
		public DateTime? FindNextSending(int mailingId) { throw new NotSupportedException(); }
		public Sending FindLastSendingForRecipient(int recipientId) { throw new NotSupportedException(); }
		public Sending FindLastSending() { throw new NotSupportedException(); }
		public bool HasOpened(int recipientId, int mailingId) { throw new NotSupportedException(); }
		public bool HasClicked(int recipientId, int mailingId) { throw new NotSupportedException(); }
		public bool HasBounced(int recipientId, int mailingId) { throw new NotSupportedException(); }
		public bool HasOpenedBetween(int recipientId, int mailingId, DateTime? start, DateTime? end) { throw new NotSupportedException(); }
		public bool HasClickedBetween(int recipientId, int mailingId, DateTime? start, DateTime? end) { throw new NotSupportedException(); }
		public bool HasBouncedBetween(int recipientId, int mailingId, DateTime? start, DateTime? end) { throw new NotSupportedException(); }
	}
}
