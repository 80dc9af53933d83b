/*
 * Implements Utilities by calling remote SOAP services through the shared SessionContext. That
 * context hands out service proxies by name and receives any SoapException through notify.
 */
using System;
using Com.Zaltetia.Xpro.Apiservice.Core2;
using Com.Zaltetia.Xpro.Apiservice.Mailing7;
using FeatureNotAvailableException = Com.Zaltetia.Xpro.Api.FeatureNotAvailableException;
using ListContext = Com.Zaltetia.Xpro.Api.List.ListContext;
using TellAFriendException = Com.Zaltetia.Xpro.Api.Util.TellAFriendException;
using Utilities = Com.Zaltetia.Xpro.Api.Util.Utilities;
using SoapException = System.Web.Services.Protocols.SoapException;
using IntHolder = Com.Zaltetia.Xpro.Apiservice.Core2.IntHolder;

namespace Com.Zaltetia.Xpro.ApiImpl.Util
{
	
	internal class UtilitiesImpl : Utilities
	{
		protected readonly SessionContext sc;
		
		public UtilitiesImpl(SessionContext sc)
		{
			this.sc = sc;
		}
		
		public  void  TellAFriend(ListContext listContext, int mailingId, int recipientId, bool takeProfile, System.String email, System.String textIntro, System.String htmlIntro)
		{
			try
			{
				Core2ServiceSoap cs = (Core2ServiceSoap) sc.getService("Core2Service");
				IntHolder excDescH = cs.tellAFriend(sc.GetSessionId(), listContext.GetId(), mailingId, recipientId, takeProfile, email, textIntro, htmlIntro);
				// A non-null excDesc in the reply marks a failure. Type -1 becomes
				// FeatureNotAvailableException, and any other type becomes a TellAFriendException
				// that carries that type as its code along with the reply's message.
				if (excDescH.excDesc != null)
				{
					if (excDescH.excDesc.type == - 1)
					{
						throw new FeatureNotAvailableException("feature not enabled");
					}
					else
					{
						throw new TellAFriendException(excDescH.excDesc.type, excDescH.excDesc.msg);
					}
				}
			}
			catch (SoapException sxcp)
			{
				// Only SoapException is caught here, so the exceptions thrown above reach the
				// caller unchanged.
				sc.notify(sxcp);
			}
		}
		
		public bool ExistsTestRecipient(int idToCheck)
		{
			try
			{
				Mailing7ServiceSoap ms = (Mailing7ServiceSoap) sc.getService("Mailing7Service");
				// Unlike TellAFriend, this call passes the context built by createCxt instead of
				// the bare session id.
				return ms.existsTestRecipient(sc.createCxt(), idToCheck);
			}
			catch (SoapException sxcp)
			{
				sc.notify(sxcp);
				// Reached only if notify returns instead of throwing.
				return false;
			}
		}
	}
}
