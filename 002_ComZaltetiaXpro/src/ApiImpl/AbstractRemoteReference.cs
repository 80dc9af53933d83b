/*
 * Internal plumbing for remote sessions. A SessionContext hands out SOAP client services, integer
 * properties and RemoteRef handles, and receives SoapExceptions. A RemoteRef is itself a session
 * context with an id and a release state.
 */
using Com.Zaltetia.Xpro.Apiservice;

namespace Com.Zaltetia.Xpro.ApiImpl
{
	using System;
	using System.Web.Services.Protocols;

	internal interface RemoteRef : SessionContext
	{
		string refId();
		void release(bool immediate);
		bool isReleased();
	}
	
	internal interface SessionContext
	{
		string GetSessionId();
		RemoteRef createRemoteRef(string remoteRefId);
		SessionCxt createCxt();
		SoapHttpClientProtocol getService(Object key);
		int getIntProperty(Object key);
		void notify(SoapException x);
	}
}
