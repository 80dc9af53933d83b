/*
 * Wraps one sending's SendingData with the session context and the Sending SOAP client so that the
 * sending's individual sendings can be looked up on the server. FindIndividualSendings sends the
 * sending's id with a call context made for that request. The answer both names a row set kept on
 * the server and carries its data, and the method ties the two together through a remote reference
 * from the session. A SoapException goes to the session context's notify, and the caller then gets
 * null.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api.DataAccess;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Api.Sending;
using Com.Zaltetia.Xpro.Apiservice.Sending;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplSending
{
	/// <summary>
	/// One sending of a mailing, as the server delivered it.
	/// </summary>
	internal class SendingImpl : Com.Zaltetia.Xpro.Api.Sending.Sending
	{
		/// <summary>
		/// The session context passed in; it makes the call context for each request and the remote
		/// references for results held on the server.
		/// </summary>
		private readonly SessionContext sc;
		private readonly SendingServiceSoap service;
		/// <summary>
		/// The sending as the server delivered it; only its id is read here.
		/// </summary>
		private readonly SendingData data;

		internal SendingImpl(SessionContext sc, SendingServiceSoap service, SendingData data)
		{
			this.sc = sc;
			this.service = service;
			this.data = data;
		}

		public IndividualSendingRowSet FindIndividualSendings()
		{
			try
			{
				// The sending is named by data.id alone; remoteRefId in the answer names the row
				// set on the server.
				IndividualSendingRowSetData result = service.findIndividualSendings(sc.createCxt(), data.id);
				// The row set gets the same SOAP client, so its own calls go to the Sending
				// service.
				return new IndividualSendingRowSetImpl(sc.createRemoteRef(result.remoteRefId), service, result);
			}
			catch (SoapException soapexc)
			{
				// notify receives the fault; if it returns, null tells the caller there is no row
				// set.
				sc.notify(soapexc);
				return null;
			}
		}

		public int GetId() { throw new NotSupportedException(); }
		public int GetMailingId() { throw new NotSupportedException(); }
		public int GetListId() { throw new NotSupportedException(); }
		public DateTime? GetStartDate() { throw new NotSupportedException(); }
		public DateTime? GetEndDate() { throw new NotSupportedException(); }
		public DateTime? GetModificationDate() { throw new NotSupportedException(); }
		public SendingState GetState() { throw new NotSupportedException(); }
		public SendingMailingType GetMailingType() { throw new NotSupportedException(); }
		public long GetTotalSize() { throw new NotSupportedException(); }
		public SendingReport GetReportData() { throw new NotSupportedException(); }
		public bool IsProtocolDeleted() { throw new NotSupportedException(); }
		public bool IsMailingDeleted() { throw new NotSupportedException(); }
		public bool HasOpened(int recipientId) { throw new NotSupportedException(); }
		public bool HasClicked(int recipientId) { throw new NotSupportedException(); }
		public bool HasBounced(int recipientId) { throw new NotSupportedException(); }
		public Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailing FindGeneralMailing() { throw new NotSupportedException(); }
		public SendingRecipientRowSet FindSendingRecipients(RecipientContext rc, Attr[] attrs) { throw new NotSupportedException(); }
		public RecipientRowSet FindRecipients(RecipientContext rc) { throw new NotSupportedException(); }
		public ClickDataRowSet FindClicks(RecipientContext rc, Attr[] attrs) { throw new NotSupportedException(); }
	}
}
