/*
 * Lists the mailings of one mailing list as a paged result set through the Mailing7Service SOAP
 * proxy, which the constructor fetches once from the session. Select sends the list's id and a
 * state filter, wraps the rows sent with the first reply and passes itself as the result set's
 * delegate. fetchBOs can then pull later pages by the result set's remote reference. Both calls
 * turn each MailingData row into a MailingImpl through Convert. A SOAP fault goes to sc.notify,
 * after which the caller gets null.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Mail;
using Com.Zaltetia.Xpro.Api.Mailing;
using Com.Zaltetia.Xpro.Apiservice.Mailing6;
using Com.Zaltetia.Xpro.Apiservice.Mailing7;
using Com.Zaltetia.Xpro.ApiImpl.Core;
using Mailing = Com.Zaltetia.Xpro.Api.Mailing.Mailing;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplMailing
{
	/// <summary>
	/// Selects the mailings of a list over the mailing service; the result sets fetch their further
	/// pages here.
	/// </summary>
	internal class MailingManagerImpl : MailingManager, BOResultSetDelegate
	{
		private readonly SessionContext sc;
		private readonly Mailing7ServiceSoap service;

		internal MailingManagerImpl(SessionContext sc)
		{
			this.sc = sc;
			this.service = (Mailing7ServiceSoap)sc.getService("Mailing7Service");
		}

		/// <summary>
		/// The mailings come unordered, in the server's order.
		/// </summary>
		public BOResultSet Select(ListContext listContext, int stateFilter)
		{
			try
			{
				// listContext.GetId() runs before the service call, so a null listContext throws
				// NullReferenceException outside the catch; Order.NONE goes over the wire as its
				// int value.
				ResultSetData result = service.select(sc.createCxt(), listContext.GetId(), stateFilter, 0, (int)Order.NONE);
				return new BOResultSetImpl(sc.createRemoteRef(result.remoteRefId), this, result.size, Convert(result.data));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				// Reached only if sc.notify returns, so callers must check for null.
				return null;
			}
		}

		public BusinessObject[] fetchBOs(RemoteRef resultSetRef, int index, int direction)
		{
			try
			{
				// The call context is taken from the result-set reference, not from sc.
				return Convert(service.fetchBOs(resultSetRef.createCxt(), resultSetRef.refId(), index, direction));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}

		private static BusinessObject[] Convert(MailingData[] data)
		{
			// One MailingImpl per row, in the server's order, typed as BusinessObject for the
			// result set.
			BusinessObject[] mailings = new BusinessObject[data.Length];
			for (int i = 0; i < data.Length; i++)
				mailings[i] = new MailingImpl(data[i]);
			return mailings;
		}

		public int removeBOs(RemoteRef resultSetRef, TInteger[] indexRanges) { throw new NotSupportedException(); }
		public BOResultSet Select(ListContext listContext, int stateFilter, int orderAttribute, int orderType) { throw new NotSupportedException(); }
		public BOResultSet Select(ListContext listContext, int stateFilter, string filter, int orderAttribute, int orderType) { throw new NotSupportedException(); }
		public Mailing CreateMailing(ListContext listContext) { throw new NotSupportedException(); }
		public MailingRenderer CreateRenderer() { throw new NotSupportedException(); }
		public MailingRenderer CreateRendererForTestRecipient() { throw new NotSupportedException(); }
		public Mailing cloneMailing(int mailingId, ListContext lc) { throw new NotSupportedException(); }
		public BusinessObject Get(int id) { throw new NotSupportedException(); }
		public bool Remove(int id) { throw new NotSupportedException(); }
		public BOResultSet SelectAll() { throw new NotSupportedException(); }
	}
}
