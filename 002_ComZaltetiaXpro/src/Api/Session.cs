using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
	/// <summary>
	/// A connection to a Zaltetia application. It is opened with <see cref="CreateRemoteSession" />,
	/// hands out the managers of the application and must be closed with <see cref="Close" />.
	/// </summary>
	[ComVisible(true)]
	public abstract class Session {

		/// <summary>
		/// Opens a session over SOAP. applicationUrl is the address of the application, "api/" is
		/// added to it. With pwdEncrypted the password goes over the secure login.
		/// </summary>
		[ComVisible(true)]
		public static Session CreateRemoteSession(String applicationUrl, String username, String password, bool pwdEncrypted) {
			return new Com.Zaltetia.Xpro.ApiImpl.SOAPSession(applicationUrl, username, password, pwdEncrypted);
		}

		[ComVisible(true)]
		public abstract String GetSessionId();

		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.List.ListContextManager GetListContextManager();

		/// <summary>
		/// A new recipient context, which holds the recipient attributes as they are now; close it
		/// when done.
		/// </summary>
		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.Recipient.RecipientContext CreateRecipientContext();

		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.Recipient.AttributeManager GetAttributeManager();

		/// <summary>
		/// Logs out; the session and everything it handed out cannot be used afterwards.
		/// </summary>
		[ComVisible(true)]
		public abstract void Close();

		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.GeneralMailing.GeneralMailingManager GetGeneralMailingManager();

		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.Bounce.BounceManager GetBounceManager();

		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.Mailing.MailingManager GetMailingManager();

		[ComVisible(true)]
		public abstract Com.Zaltetia.Xpro.Api.Sending.SendingHistoryManager GetSendingHistoryManager();
	}
}
