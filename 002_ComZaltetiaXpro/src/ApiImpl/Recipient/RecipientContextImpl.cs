/*
 * Fetches a recipient context from the Recipient service when it is built. It keeps a remote
 * reference to that context and the attribute metadata that came with it. Every select or lookup
 * sends the session id and that reference, and the private RowSet helper turns the answer into a
 * RecipientRowSetImpl. That row set reads its rows by this context's metadata. Close releases only
 * the context's own reference.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace Com.Zaltetia.Xpro.ApiImpl.Recipient
{
	/// <summary>
	/// A recipient context held on the server; it fixes the recipient attributes, and so the
	/// layout of every row its row sets read. Each select leaves a row set on the server.
	/// </summary>
	internal class RecipientContextImpl : RecipientContext
	{
		/// <summary>
		/// The list id of a select over all recipients.
		/// </summary>
		private const int NO_LIST = 0;

		private readonly SessionContext sc;
		/// <summary>
		/// Resolved once in the constructor and handed to every row set this context creates.
		/// </summary>
		private readonly RecipientServiceSoap service;
		/// <summary>
		/// The context on the server; each request names it by refId().
		/// </summary>
		private readonly RemoteRef contextRef;
		/// <summary>
		/// Built from the same fetch as contextRef; every row set gets it, so rows are read by this
		/// context's attribute layout.
		/// </summary>
		private readonly RecipientMetaDataImpl metaData;

		public RecipientContextImpl(SessionContext sc)
		{
			this.sc = sc;
			// The client is looked up by the name "RecipientService" and cast to the Recipient
			// SOAP client type.
			service = (RecipientServiceSoap)sc.getService("RecipientService");
			try
			{
				// One round trip returns both the reference id of the server context and its
				// attribute data.
				RecipientContextData data = service.fetchRecipientContext(sc.GetSessionId());
				contextRef = sc.createRemoteRef(data.remoteRefId);
				metaData = new RecipientMetaDataImpl(data);
			}
			catch (SoapException x)
			{
				// If the fetch throws a SoapException, notify gets it, and contextRef and metaData
				// are left null.
				sc.notify(x);
			}
		}

		public RecipientMetaData GetMetaData()
		{
			return metaData;
		}

		public RecipientRowSet CreateRowSet()
		{
			// Each query is passed to RowSet as a lambda, so every query is run, checked and
			// wrapped in the same way.
			return RowSet(() => service.createRowSet(sc.GetSessionId(), contextRef.refId()));
		}

		/// <summary>
		/// The recipients subscribed to the list.
		/// </summary>
		public RecipientRowSet Select(ListContext list, Attr orderAttribute, Order orderType)
		{
			// The list goes by its id with a null filter, and the order attribute goes by its id
			// with the Order as an integer. GetId is called on orderAttribute, so it cannot be
			// null.
			return RowSet(() => service.find(sc.GetSessionId(), contextRef.refId(), list.GetId(), null, orderAttribute.GetId(), (int)orderType));
		}

		public RecipientRowSet Select(ListContext list, Attr orderAttribute)
		{
			// Delegates with Order.NONE; the order attribute is still sent.
			return Select(list, orderAttribute, Order.NONE);
		}

		/// <summary>
		/// All recipients that meet the filter, such as <c>OrgRecordOID = "value"</c>.
		/// </summary>
		public RecipientRowSet Select(string filter, Attr orderAttribute, Order orderType)
		{
			// NO_LIST (0) takes the place of a list id, so the filter runs over all recipients;
			// the filter string is sent as written.
			return RowSet(() => service.find(sc.GetSessionId(), contextRef.refId(), NO_LIST, filter, orderAttribute.GetId(), (int)orderType));
		}

		public RecipientRowSet FindByKey(string key)
		{
			// The key string is sent unchanged; the result is a row set even when it holds a
			// single recipient.
			return RowSet(() => service.findByKey(sc.GetSessionId(), contextRef.refId(), key));
		}

		public RecipientRowSet FindByIds(int[] recipientIds)
		{
			// The id array is sent as given, in one request.
			return RowSet(() => service.findByIds(sc.GetSessionId(), contextRef.refId(), recipientIds));
		}

		public void Close()
		{
			// Row sets made from this context hold their own remote references, which their own
			// Close releases.
			contextRef.release(false);
		}

		/// <summary>
		/// A filter the server cannot read comes back as selectExcDesc.
		/// </summary>
		private RecipientRowSet RowSet(Func<RowSetData> select)
		{
			try
			{
				// A filter the server rejects does not come back as a SoapException but in
				// selectExcDesc. It becomes a FilterStmtException with the server's type and
				// message, and that exception is not caught here, so it reaches the caller.
				RowSetData data = select();
				if (data.selectExcDesc != null)
					throw new FilterStmtException(data.selectExcDesc.type, data.selectExcDesc.msg);
				// The row set shares this context's service client and metadata.
				return new RecipientRowSetImpl(sc, service, metaData, data);
			}
			catch (SoapException x)
			{
				// notify receives the fault; if it returns, the caller gets null instead of a row
				// set.
				sc.notify(x);
				return null;
			}
		}

		public RecipientRowSet Select() { throw new NotSupportedException(); }
		public RecipientRowSet Select(Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public RecipientRowSet Select(string filter) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list, string additionalFilter) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list, string additionalFilter, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter, string additionalFilter) { throw new NotSupportedException(); }
		public RecipientRowSet Select(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter, string additionalFilter, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public RecipientRowSet FindAllByKey(string key) { throw new NotSupportedException(); }
		public RecipientRowSet FindByKeys(string[] keys) { throw new NotSupportedException(); }
		public RecipientRowSet FindAllByKeys(string[] keys) { throw new NotSupportedException(); }
		public RecipientRowSet FindBySending(long sendingId) { throw new NotSupportedException(); }
		public bool SetAttributeValue(Attr attr, object newValue) { throw new NotSupportedException(); }
		public Com.Zaltetia.Xpro.Api.Recipient.BatchChannel CreateBatchChannel() { throw new NotSupportedException(); }
		public Com.Zaltetia.Xpro.Api.Recipient.BatchChannel CreateBatchChannel(Attr selectAttribute) { throw new NotSupportedException(); }
		public bool IsUpToDate() { throw new NotSupportedException(); }
		public bool IsKeyUnique() { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, string additionalFilter) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, string additionalFilter, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter, string additionalFilter) { throw new NotSupportedException(); }
		public UnsubscriptionRecipientRowSet SelectUnsubscriber(ListContext list, Com.Zaltetia.Xpro.Api.Filter.Filter filter, string additionalFilter, Attr orderAttribute, Order orderType) { throw new NotSupportedException(); }
		public bool IncludesTrackingPermissions() { throw new NotSupportedException(); }
	}
}
