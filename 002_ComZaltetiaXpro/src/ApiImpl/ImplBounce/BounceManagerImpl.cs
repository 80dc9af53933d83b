/*
 * Reads the bounces of a mailing from the bounce service. SelectByMailingId sends the session
 * context and gets back a remote result set id, its size and a first page. It wraps them in a
 * BOResultSetImpl with this manager as the delegate. When enumeration passes the buffered page,
 * the result set calls fetchBOs for the page that starts at that index.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Bounce;
using Com.Zaltetia.Xpro.Apiservice.Bounce;
using Com.Zaltetia.Xpro.Apiservice.Bounce3;
using Com.Zaltetia.Xpro.ApiImpl.Core;
using Bounce = Com.Zaltetia.Xpro.Api.Bounce.Bounce;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplBounce
{
	/// <summary>
	/// Selects bounces over the bounce service; the result sets fetch their further pages here.
	/// </summary>
	internal class BounceManagerImpl : BounceManager, BOResultSetDelegate
	{
		private readonly SessionContext sc;
		private readonly Bounce3ServiceSoap service;

		internal BounceManagerImpl(SessionContext sc)
		{
			this.sc = sc;
			this.service = (Bounce3ServiceSoap)sc.getService("Bounce3Service");
		}

		public BOResultSet SelectByMailingId(int mailingId)
		{
			try
			{
				ResultSetData result = service.selectByMailingId(sc.createCxt(), mailingId);
				return new BOResultSetImpl(sc.createRemoteRef(result.remoteRefId), this, result.size, Convert(result.data));
			}
			catch (SoapException soapexc)
			{
				// The session's notify throws the SOAP fault on as an APIException.
				sc.notify(soapexc);
				return null;
			}
		}

		public BusinessObject[] fetchBOs(RemoteRef resultSetRef, int index, int direction)
		{
			try
			{
				return Convert(service.fetchBOs(resultSetRef.createCxt(), resultSetRef.refId(), index, direction));
			}
			catch (SoapException soapexc)
			{
				sc.notify(soapexc);
				return null;
			}
		}

		/// <summary>
		/// Rows cannot be removed from a bounce result set.
		/// </summary>
		public int removeBOs(RemoteRef resultSetRef, TInteger[] indexRanges)
		{
			throw new NotSupportedException();
		}

		private static BusinessObject[] Convert(BounceData[] data)
		{
			BusinessObject[] bounces = new BusinessObject[data.Length];
			for (int i = 0; i < data.Length; i++)
				bounces[i] = new BounceImpl(data[i]);
			return bounces;
		}
	}

	internal class BounceImpl : Bounce
	{
		private readonly BounceData data;

		internal BounceImpl(BounceData data)
		{
			this.data = data;
		}

		/// <summary>
		/// Bounces are only read: they have no id here and cannot be stored or reloaded.
		/// </summary>
		public int GetId() { throw new NotSupportedException(); }
		public void CommitUpdate() { throw new NotSupportedException(); }
		public void Reload() { throw new NotSupportedException(); }

		public int GetRecipientId()
		{
			return data.recipientId;
		}

		public BounceCategory GetCategory()
		{
			// The wire number is cast as it is, so 1 gives SOFTBOUNCE, and a number outside 0 to 3
			// gives an unnamed enum value without an error.
			return (BounceCategory)data.category;
		}
	}
}
