using System;
using System.Collections;
using System.Threading;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.ApiImpl.ImplList;
using Com.Zaltetia.Xpro.ApiImpl.Recipient;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.Core2;

namespace Com.Zaltetia.Xpro.ApiImpl {
	/// <summary>
	/// What every session of this library shares: the SOAP services by name, the session id and
	/// properties the server sent at login, the heartbeat that keeps the session alive and the
	/// released remote references, which travel to the server with the next session context.
	/// </summary>
	internal abstract class AbstractSession : Session, SessionContext
	{
		protected Hashtable serviceMap;
		protected Core2ServiceSoap coreService;
		protected String sessionId;
		protected Hashtable propertyMap;
		protected int maxReleasedRefs;
		protected Timer heartbeatTimer;
		protected String applicationUrl;

		private readonly ArrayList releasedRefs = new ArrayList();

		public override String GetSessionId()
		{
			return sessionId;
		}

		public override ListContextManager GetListContextManager()
		{
			return new ListContextManagerImpl(this);
		}

		public override RecipientContext CreateRecipientContext()
		{
			return new RecipientContextImpl(this);
		}

		public override AttributeManager GetAttributeManager()
		{
			return new AttributeManagerImpl(this);
		}

		/// <summary>
		/// Stops the heartbeat and logs out. A closed session closes again without a call.
		/// </summary>
		public override void Close()
		{
			lock (this)
			{
				if (sessionId == null)
					return;
				if (heartbeatTimer != null)
					heartbeatTimer.Dispose();
				heartbeatTimer = null;
				String sid = sessionId;
				sessionId = null;
				try
				{
					VoidHolder vh = coreService.logout(sid);
					if (vh.excDesc != null)
						throw new APIException(vh.excDesc.msg);
				}
				catch (SoapException soapexc)
				{
					notify(soapexc);
				}
			}
		}

		/// <summary>
		/// Timer callback; also sends the released references to the server.
		/// </summary>
		protected void heartbeat(Object state)
		{
			try
			{
				if (sessionId != null)
					coreService.heartbeat(createCxt());
			}
			catch (Exception)
			{
				// A missed heartbeat shows up as an expired session at the next call.
			}
		}

		public SessionCxt createCxt()
		{
			lock (releasedRefs)
			{
				String[] relRefIds = (String[])releasedRefs.ToArray(typeof(String));
				releasedRefs.Clear();
				return new SessionCxt(sessionId, relRefIds);
			}
		}

		public RemoteRef createRemoteRef(String remoteRefId)
		{
			return new SessionRemoteRef(this, remoteRefId);
		}

		public SoapHttpClientProtocol getService(Object key)
		{
			return (SoapHttpClientProtocol)serviceMap[key];
		}

		public int getIntProperty(Object key)
		{
			return (int)propertyMap[key];
		}

		/// <summary>
		/// A SOAP fault ends the call that got it: it is thrown on as APIException.
		/// </summary>
		public void notify(SoapException x)
		{
			throw new APIException(x.Message, x);
		}

		private void release(String remoteRefId, bool immediate)
		{
			int count;
			lock (releasedRefs)
			{
				releasedRefs.Add(remoteRefId);
				count = releasedRefs.Count;
			}
			if (immediate || count >= maxReleasedRefs)
				heartbeat(null);
		}

		private class SessionRemoteRef : RemoteRef
		{
			private readonly AbstractSession session;
			private readonly String remoteRefId;
			private bool released;

			public SessionRemoteRef(AbstractSession session, String remoteRefId)
			{
				this.session = session;
				this.remoteRefId = remoteRefId;
			}

			public String refId() { return remoteRefId; }

			public void release(bool immediate)
			{
				if (released)
					return;
				released = true;
				session.release(remoteRefId, immediate);
			}

			public bool isReleased() { return released; }

			public String GetSessionId() { return session.GetSessionId(); }
			public RemoteRef createRemoteRef(String id) { return session.createRemoteRef(id); }
			public SessionCxt createCxt() { return session.createCxt(); }
			public SoapHttpClientProtocol getService(Object key) { return session.getService(key); }
			public int getIntProperty(Object key) { return session.getIntProperty(key); }
			public void notify(SoapException x) { session.notify(x); }
		}

		public override Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailingManager GetGeneralMailingManager()
		{
			return new ImplGeneralMailing.GeneralMailingManagerImpl(this);
		}

		public override Com.Zaltetia.Xpro.Api.Bounce.BounceManager GetBounceManager()
		{
			return new ImplBounce.BounceManagerImpl(this);
		}

		public override Com.Zaltetia.Xpro.Api.Mailing.MailingManager GetMailingManager()
		{
			return new ImplMailing.MailingManagerImpl(this);
		}

		public override Com.Zaltetia.Xpro.Api.Sending.SendingHistoryManager GetSendingHistoryManager()
		{
			return new ImplSending.SendingHistoryManagerImpl(this);
		}
	}
}
