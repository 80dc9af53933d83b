using System;
using System.Net;
using System.Runtime.InteropServices;

using Com.Zaltetia.Xpro.Api.Action;
using Com.Zaltetia.Xpro.Api.Approval;
using Com.Zaltetia.Xpro.Api.Blacklist;
using Com.Zaltetia.Xpro.Api.Bounce;
using Com.Zaltetia.Xpro.Api.DataAccess;
using Com.Zaltetia.Xpro.Api.DesignTemplate;
using Com.Zaltetia.Xpro.Api.Filter;
using Com.Zaltetia.Xpro.Api.GeneralMailing;
using Com.Zaltetia.Xpro.Api.Inbox;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Mailing;
using Com.Zaltetia.Xpro.Api.MailingTemplate;
using Com.Zaltetia.Xpro.Api.Plugin;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Api.Reporting;
using Com.Zaltetia.Xpro.Api.Resource;
using Com.Zaltetia.Xpro.Api.Sending;
using Com.Zaltetia.Xpro.Api.SplitTest;
using Com.Zaltetia.Xpro.Api.SplitTestMailing;
using Com.Zaltetia.Xpro.Api.Subscription;
using Com.Zaltetia.Xpro.Api.Testprofiles;
using Com.Zaltetia.Xpro.Api.Textmodule;
using Com.Zaltetia.Xpro.Api.TrackingPermission;
using Com.Zaltetia.Xpro.Api.Transformation;
using Com.Zaltetia.Xpro.Api.TriggerMailing;
using Com.Zaltetia.Xpro.Api.Util;
using Com.Zaltetia.Xpro.Api.Webpage;

namespace Com.Zaltetia.Xpro.Api {
	/// <summary>
	/// Implementation of the Session-class that can be used in COM environments like Visual Basic and Visual Basic for
	/// Applications (VBA). Differences to the <see cref="Session" />-class are: First, remote session have to be created
	/// using the method <see cref="CreateRemoteSession" />. Second: you can use the same Session-object for every client
	/// connection - to do so you simply have to close the session to the administration environment.
	/// </summary>
	[ComVisible(true)]
  public class COMSession : Session {
		/// <summary>
		/// The session every call is forwarded to. Null means none is open: before
		/// CreateRemoteSession, or after Close. The overrides below read this field, not the state
		/// inherited from Session.
		/// </summary>
		private Session actSession = null;

		/// <summary>
		/// Create a new remote session to an Zaltetia XPro application (normally this is an Zaltetia Professional
		/// campaign management application). The parameter applicationUrl specifies the location of the campaign
		/// management system. The typical value for an Zaltetia Professional system is
		/// http://{webserver-host}/zaltetia/api/. The usage of https or the use of a hessian connection might also
		/// be possible by your administrator. To do so, replace the initial 'http' with 'hessians' or 'hessian' in the given
		/// URL. username and password are credentials of the system administrator.
		/// </summary>
		/// <param name="applicationUrl">The applicationUrl points to the system, that should be manipulated. A typical value is
		/// http://{webserver-host}/zaltetia/api/. This points to a local Zaltetia Professional installation. Using 'hessians' instead
		/// 'http' enables using the hessian protocol.
		/// </param>
		/// <param name="username">The name of the administrator' account. </param>
		/// <param name="password">The plain text password of the administrator. This will be encrypted internally and sent to the
		/// server cripted.</param>
		[ComVisible(true)]
		public void CreateRemoteSession(String applicationUrl, String username, String password) {
			// This always passes false, so the password is taken as plain text and encrypted
			// before it is sent.
			actSession = Session.CreateRemoteSession(applicationUrl, username, password, false);
		}

		/// <summary>
		/// Create a new remote session to an Zaltetia XPro application (normally this is an Zaltetia Professional
		/// campaign management application). The parameter applicationUrl specifies the location of the campaign
		/// management system. The typical value for an Zaltetia Professional system is
		/// http://{webserver-host}/zaltetia/api/. The usage of https or the use of a hessian connection might also
		/// be possible by your administrator. To do so, replace the initial 'http' with 'hessians' or 'hessian' in the given
		/// URL. username and password are credentials of the system administrator. The password may or may not
		/// be encrypted based on user choice.
		/// </summary>
		///
		/// <param name="applicationUrl">
		///     The applicationUrl points to the system, that should be manipulated. A typical value is
		/// http://{webserver-host}/zaltetia/api/. This points to a local Zaltetia Professional installation. Using
		/// 'hessians' instead 'http' enables using the hessian protocol.
		/// </param>
		/// <param name="username">The name of the administrator' account. </param>
		/// <param name="password">
		///     The plain text password of the administrator. This will be encrypted internally and sent to the
		/// server encrypted.
		/// </param>
		/// <param name="pwdEncrypted">optional: depending on whether your password has already been encrypted or
		/// not. False: password has not been encrypted yet, explicit call of the encryption method
		/// for your password will take place. True: password has already been encrypted, no encryption
		/// method will be called. </param>
		[ComVisible(true)]
		public void CreateRemoteSession(String applicationUrl, String username, String password,
				bool pwdEncrypted) {
			// pwdEncrypted is passed through unchanged. True skips encryption, so the password
			// must then already be in encrypted form.
			actSession = Session.CreateRemoteSession(applicationUrl, username, password, pwdEncrypted);
		}

		/// <summary>
		/// Sets the default proxy for the whole application domain, so it affects every WebRequest
		/// that uses the default, not only this session. It is refused while a session is open;
		/// call it before CreateRemoteSession or after Close.
		/// </summary>
		[ComVisible(true)]
		public void setProxy(String url) {
			if (actSession != null)
				throw new NotSupportedException("Session is open! Close Session and than use this method!");
			WebRequest.DefaultWebProxy = new WebProxy(url);
		}

		/// <summary>
		/// Every accessor below follows this pattern. With no open session it throws LoginException
		/// with reason SYSTEM_EXCEPTION instead of returning null. Otherwise it returns whatever
		/// the wrapped session returns.
		/// </summary>
		[ComVisible(true)]
		public override RecipientContext CreateRecipientContext() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.CreateRecipientContext();
		}

		/// <summary>
		/// includeTrackingPermissions is forwarded unchanged. The parameterless overload calls the
		/// wrapped session's own overload, not this one with a default.
		/// </summary>
		[ComVisible(true)]
		public override RecipientContext CreateRecipientContext(bool includeTrackingPermissions) {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.CreateRecipientContext(includeTrackingPermissions);
		}

		[ComVisible(true)]
		public override ListContextManager GetListContextManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetListContextManager();
		}

		[ComVisible(true)]
		public override AttributeManager GetAttributeManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetAttributeManager();
		}

		[ComVisible(true)]
		public override ReportEngine GetReportEngine() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetReportEngine();
		}

		[ComVisible(true)]
		public override MailingManager GetMailingManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetMailingManager();
		}

		[ComVisible(true)]
		public override TriggerMailingManager GetTriggerMailingManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetTriggerMailingManager();
		}

		[ComVisible(true)]
		public override GeneralMailingManager GetGeneralMailingManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetGeneralMailingManager();
		}

		[ComVisible(true)]
		public override SendingHistoryManager GetSendingHistoryManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetSendingHistoryManager();
		}

		[ComVisible(true)]
		public override SubscriptionManager GetSubscriptionManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetSubscriptionManager();
		}

		[ComVisible(true)]
		public override ResourceManager GetResourceManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetResourceManager();
		}

		[ComVisible(true)]
		public override BlacklistManager GetBlacklistManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetBlacklistManager();
		}

		[ComVisible(true)]
		public override FilterManager GetFilterManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetFilterManager();
		}

		[ComVisible(true)]
		public override ActionManager GetActionManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetActionManager();
		}

		[ComVisible(true)]
		public override TextmoduleManager GetTextmoduleManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetTextmoduleManager();
		}

		[ComVisible(true)]
		public override MailingTemplateManager GetMailingTemplateManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetMailingTemplateManager();
		}

		[ComVisible(true)]
		public override BounceManager GetBounceManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetBounceManager();
		}

		[ComVisible(true)]
		public override InboxManager GetInboxManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetInboxManager();
		}

		[ComVisible(true)]
		public override DesignCollectionManager GetDesignCollectionManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetDesignCollectionManager();
		}

		[ComVisible(true)]
		public override TemporaryMailSender GetTemporaryMailSender() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetTemporaryMailSender();
		}

		[ComVisible(true)]
		public override WebpageManager GetWebpageManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetWebpageManager();
		}

		[ComVisible(true)]
		public override Utilities GetUtilities() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetUtilities();
		}

		/// <summary>
		/// The type is qualified because, inside this namespace, the bare name DataAccess binds to
		/// the Com.Zaltetia.Xpro.Api.DataAccess namespace and not to the type.
		/// </summary>
		[ComVisible(true)]
		public override DataAccess.DataAccess GetDataAccess() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetDataAccess();
		}

		[ComVisible(true)]
		public override UserContext GetUserContext() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetUserContext();
		}

		/// <summary>
		/// This also throws when no session is open, so it cannot be used to test whether one is; a
		/// COM caller has to catch the LoginException.
		/// </summary>
		[ComVisible(true)]
		public override String GetConnectionUrl() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetConnectionUrl();
		}

		[ComVisible(true)]
		public override String GetSessionId() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetSessionId();
		}

		/// <summary>
		/// Close without an open session throws as well, so calling Close twice in a row fails.
		/// </summary>
		[ComVisible(true)]
		public override void Close() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}

			// If the wrapped Close throws, the next line is skipped and the reference stays set,
			// so setProxy keeps refusing and the accessors still use that session.
			actSession.Close();
			// Clearing the reference is what lets the same COM object be reused:
			// CreateRemoteSession can then open a new session, and setProxy is allowed again.
			actSession = null;
		}

		[ComVisible(true)]
		public override ServerTime GetServerTime() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetServerTime();
		}

		[ComVisible(true)]
		public override ApproverManager GetApproverManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetApproverManager();
		}

		[ComVisible(true)]
		public override TransformationManager GetTransformationManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetTransformationManager();
		}

		[ComVisible(true)]
		public override SplitTestMailingManager GetSplitTestMailingManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetSplitTestMailingManager();
		}

		[ComVisible(true)]
		public override SplitTestManager GetSplitTestManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetSplitTestManager();
		}

		[ComVisible(true)]
		public override TrackingPermissionManager GetTrackingPermissionManager() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetTrackingPermissionManager();
		}

		[ComVisible(true)]
		public override PluginStore GetPluginStore() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.GetPluginStore();
		}

		[ComVisible(true)]
		public override TestRecipientContext CreateTestRecipientContext() {
			if (actSession == null) {
				throw new LoginException(LoginException.Reason.SYSTEM_EXCEPTION, "Use CreateRemoteSession method first!");
			}
			return actSession.CreateTestRecipientContext();
		}
	}
}
