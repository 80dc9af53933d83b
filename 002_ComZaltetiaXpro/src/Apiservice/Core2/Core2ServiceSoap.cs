/*
 * Declares the Core2 operations that start, keep and end a session, each as a blocking Invoke
 * whose first result is cast to the declared return type. Logins come in plain, plugin and token
 * forms, all returning LoginData. The secure forms take two round trips: newInitSecureLogin, then
 * newSecureLogin or newPluginSecureLogin with the login id and the encoded password from the first
 * answer.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Core2
{

	/// <summary>
	/// SOAP RPC client for the core service: login in its forms, heartbeat and logout. Only the
	/// blocking forms of the operations that the session calls are declared.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="Core2ServiceSoapBinding", Namespace="http://core2.apiservice.xpro.zaltetia.com")]
	public class Core2ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public Core2ServiceSoap(string baseUrl)
		{
			// The base URL plus "Core2Service" is the only setup this client gets here.
			this.Url = baseUrl + "Core2Service";
		}

		[return: System.Xml.Serialization.SoapElementAttribute("loginReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public LoginData login(string username, string password, string apiId) {
			// Every one-call login sends apiId; the secure forms send it only in
			// newInitSecureLogin.
			object[] results = this.Invoke("login", new object[] {
						username,
						password,
						apiId});
			return ((LoginData)(results[0]));
		}

		[return: System.Xml.Serialization.SoapElementAttribute("pluginLoginReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public LoginData pluginLogin(string pluginSecretId, string username, string password, string apiId) {
			// pluginSecretId comes first, ahead of the same three values that login takes.
			object[] results = this.Invoke("pluginLogin", new object[] {
						pluginSecretId,
						username,
						password,
						apiId});
			return ((LoginData)(results[0]));
		}

		[return: System.Xml.Serialization.SoapElementAttribute("loginWithTokenReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public LoginData loginWithToken(string loginToken, string apiId) {
			// Only the token and apiId are sent; there is no username or password in this form.
			object[] results = this.Invoke("loginWithToken", new object[] {
						loginToken,
						apiId});
			return ((LoginData)(results[0]));
		}

		/// <summary>
		/// The first secure-login round trip: the answer holds the login id and the challenge that
		/// SecureLogin encodes the password with.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("newInitSecureLoginReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public string[] newInitSecureLogin(string username, string apiId) {
			object[] results = this.Invoke("newInitSecureLogin", new object[] {
						username,
						apiId});
			// Element 0 goes back as loginId in the second call, and the password is encoded with
			// element 1, so both calls must use the same answer.
			return ((string[])(results[0]));
		}

		[return: System.Xml.Serialization.SoapElementAttribute("newSecureLoginReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public LoginData newSecureLogin(string loginId, string username, string encodedPassword) {
			// apiId is not sent here; the login id from the init answer names the attempt instead.
			object[] results = this.Invoke("newSecureLogin", new object[] {
						loginId,
						username,
						encodedPassword});
			return ((LoginData)(results[0]));
		}

		[return: System.Xml.Serialization.SoapElementAttribute("newPluginSecureLoginReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public LoginData newPluginSecureLogin(string pluginSecretId, string loginId, string username, string encodedPassword) {
			// Plugin form of the second secure step; the init call is the same newInitSecureLogin.
			object[] results = this.Invoke("newPluginSecureLogin", new object[] {
						pluginSecretId,
						loginId,
						username,
						encodedPassword});
			return ((LoginData)(results[0]));
		}

		/// <summary>
		/// Keeps the session alive; the context also hands the released remote references over.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("heartbeatReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public VoidHolder heartbeat(SessionCxt cxt) {
			// heartbeat takes a whole SessionCxt, while logout takes only the bare session id
			// string.
			object[] results = this.Invoke("heartbeat", new object[] {
						cxt});
			return ((VoidHolder)(results[0]));
		}

		[return: System.Xml.Serialization.SoapElementAttribute("logoutReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://core2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://core2.apiservice.xpro.zaltetia.com")]
		public VoidHolder logout(string sid) {
			// The session is named only by its id string.
			object[] results = this.Invoke("logout", new object[] {
						sid});
			return ((VoidHolder)(results[0]));
		}
	}
}
