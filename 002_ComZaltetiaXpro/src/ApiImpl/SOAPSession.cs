/*
 * Opens an API session over SOAP: each constructor builds one SOAP client per service, all aimed
 * at the application's "api/" endpoint, then logs in and keeps the session alive. Construction
 * fills serviceMap with the clients and sets their timeout, wrapping any failure in an
 * APIException. Login then runs through coreService, using a password, a plugin secret plus
 * password, or a login token. The returned LoginData supplies the sessionId and a property map
 * that sets maxReleasedRefs and the period of a repeating heartbeat timer. A SoapException during
 * login goes to notify rather than escaping the constructor.
 */
using System;
using System.Collections;
using System.Threading;
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.ApiImpl {
internal class SOAPSession:AbstractSession
{
	/// <summary>
	/// Sent as the client identifier with every login call below.
	/// </summary>
	private const String API_ID = "v1.20.0|c#";
	/// <summary>
	/// Logs in with a username and password. When pwdEncrypted is true, it uses the two-step secure
	/// login instead of sending the password directly.
	/// </summary>
	public SOAPSession(String applicationUrl,String username,String password,bool pwdEncrypted)
	{
        // Stores the URL as passed, before the trailing slash is added below.
        this.applicationUrl = applicationUrl;
		if(!(applicationUrl.EndsWith("/")))
			applicationUrl = applicationUrl+"/";
        String apiServletUrl = applicationUrl+"api/";
		try {
            // A fresh Hashtable per session; the Add calls throw ArgumentException on a duplicate
            // key, which the catch below wraps.
            serviceMap = new Hashtable();
            
			// Kept in its own field because the login calls use it directly, and also stored in
			// the map so that the timeout loop covers it.
			coreService = new Com.Zaltetia.Xpro.Apiservice.Core2.Core2ServiceSoap(apiServletUrl);

            serviceMap.Add("Core2Service",coreService);
			AddSoapServices(apiServletUrl);
            // The cast requires every map value to be a SoapHttpClientProtocol; anything else
            // throws InvalidCastException, which is wrapped as an APIException.
            IDictionaryEnumerator iterator = serviceMap.GetEnumerator();
            while (iterator.MoveNext()) {
		        System.Web.Services.Protocols.SoapHttpClientProtocol protocol = (System.Web.Services.Protocols.SoapHttpClientProtocol)iterator.Value;

                // set the timeout to 30 minutes for sessions
                protocol.Timeout = 1800000;
            }
		}
		catch(Exception e)
		{
			// Keeps the original exception as the inner exception and prefixes its message, so
			// setup failures are distinguishable from login failures.
			throw new APIException ( "SOAP Service: "+e.Message,e);
		}
        try {
            Com.Zaltetia.Xpro.Apiservice.Core2.LoginData ld;
            // The plain path sends the password as given in a single call.
            if(pwdEncrypted == false) {
			    ld = coreService.login(username,password,API_ID);
            }
            else {
                // First round trip of the secure login: the server returns a string array that
                // SecureLogin uses to encode the password.
                String[] secureLoginInfo = coreService.newInitSecureLogin(username, API_ID);
                SecureLogin sl = new SecureLogin(secureLoginInfo);
			    // Second round trip: element 0 of the init reply is sent back together with the
			    // encoded password, never the plain one.
			    ld = coreService.newSecureLogin(secureLoginInfo[0],username,sl.EncodePassword(password));
            }
            // The server reports a failed login in excDesc rather than by fault, and its numeric
            // type is cast straight to a LoginException.Reason value.
            if(ld.excDesc != null) {
                throw new LoginException( (Com.Zaltetia.Xpro.Api.LoginException.Reason) ld.excDesc.type,ld.excDesc.msg);
            }
            sessionId = ld.sessionId;
            propertyMap = new Hashtable();
		    // propKeys and propValues are parallel arrays, so propValues needs at least as many
		    // entries as propKeys. Empty arrays leave the map empty, which makes the lookups below
		    // fail.
		    for(int i = 0;i < ld.propKeys.Length;i++) {
                propertyMap.Add(ld.propKeys[i], ld.propValues[i].value);
            }
            // Unboxing requires the property to be present and hold a boxed int; a missing key
            // gives null and throws NullReferenceException.
            maxReleasedRefs = (int)propertyMap["api.session.maxReleasedRefs"];
            // The server sends the heartbeat period in seconds; for example, 60 becomes a 60000 ms
            // timer period.
            int milliseconds = (int)propertyMap["api.session.heartbeat"]*1000;//in ms !!!
            TimerCallback callback = new TimerCallback(heartbeat);
            // The due time equals the period, so heartbeat first fires one full period after login
            // and then repeats at that interval on a thread-pool thread.
            heartbeatTimer = new Timer(callback,null,milliseconds,milliseconds) ;
        }
        catch(System.Web.Services.Protocols.SoapException soapexc) {
            // Only SoapException is routed to notify; the LoginException thrown above and cast
            // errors leave the constructor.
            notify(soapexc);
        }
	}
    /// <summary>
    /// Same setup as the password constructor, but every login call also carries pluginSecretId.
    /// </summary>
    public SOAPSession(String applicationUrl,String pluginSecretId, String username,String password,bool pwdEncrypted)
	{
		if(!(applicationUrl.EndsWith("/")))
			applicationUrl = applicationUrl+"/";
        String apiServletUrl = applicationUrl+"api/";
		try {
            serviceMap = new Hashtable();
			coreService = new Com.Zaltetia.Xpro.Apiservice.Core2.Core2ServiceSoap(apiServletUrl);
            serviceMap.Add("Core2Service",coreService);
			AddSoapServices(apiServletUrl);
            IDictionaryEnumerator iterator = serviceMap.GetEnumerator();
            while (iterator.MoveNext()) {
		        System.Web.Services.Protocols.SoapHttpClientProtocol protocol = (System.Web.Services.Protocols.SoapHttpClientProtocol)iterator.Value;

                // set the timeout to 30 minutes for sessions
                protocol.Timeout = 1800000;
            }
		}
		catch(Exception e)
		{
			throw new APIException ( "SOAP Service: "+ e.Message , e );
		}
		try {
            Com.Zaltetia.Xpro.Apiservice.Core2.LoginData ld;
            if(pwdEncrypted == false) {
			    // Plugin variant of the plain login, with pluginSecretId sent first.
			    ld = coreService.pluginLogin(pluginSecretId, username,password,API_ID);
            }
            else {
                String[] secureLoginInfo = coreService.newInitSecureLogin(username, API_ID);
                SecureLogin sl = new SecureLogin(secureLoginInfo);
			    // The secure init step is the same as for a normal login; only the second call is
			    // plugin-specific.
			    ld = coreService.newPluginSecureLogin(pluginSecretId, secureLoginInfo[0],username,sl.EncodePassword(password));
            }
            if(ld.excDesc != null) {
                throw new LoginException( (Com.Zaltetia.Xpro.Api.LoginException.Reason) ld.excDesc.type,ld.excDesc.msg);
            }
            sessionId = ld.sessionId;
            propertyMap = new Hashtable();
		    for(int i = 0;i < ld.propKeys.Length;i++)
                propertyMap.Add(ld.propKeys[i], ld.propValues[i].value);
            maxReleasedRefs = (int)propertyMap["api.session.maxReleasedRefs"];
            int milliseconds = (int)propertyMap["api.session.heartbeat"]*1000;//in ms !!!
            TimerCallback callback = new TimerCallback(heartbeat);
            heartbeatTimer = new Timer(callback,null,milliseconds,milliseconds) ;
        }
        catch(System.Web.Services.Protocols.SoapException soapexc) {
            notify(soapexc);
        }
	}
	/// <summary>
	/// Logs in with a token instead of credentials, so there is a single login call and no
	/// secure-login branch.
	/// </summary>
	public SOAPSession(String applicationUrl, String loginToken)
	{
		if(!(applicationUrl.EndsWith("/")))
			applicationUrl = applicationUrl+"/";
        String apiServletUrl = applicationUrl+"api/";
		try {
            serviceMap = new Hashtable();
			coreService = new Com.Zaltetia.Xpro.Apiservice.Core2.Core2ServiceSoap(apiServletUrl);
            serviceMap.Add("Core2Service",coreService);
			AddSoapServices(apiServletUrl);
            IDictionaryEnumerator iterator = serviceMap.GetEnumerator();
            while (iterator.MoveNext()) {
		        System.Web.Services.Protocols.SoapHttpClientProtocol protocol = (System.Web.Services.Protocols.SoapHttpClientProtocol)iterator.Value;

                // set the timeout to 30 minutes for sessions
                protocol.Timeout = 1800000;
            }
		}
		catch(Exception e)
		{
			throw new APIException ( "SOAP Service: "+ e.Message , e );
		}
        try {
            Com.Zaltetia.Xpro.Apiservice.Core2.LoginData ld;
			// Failures are reported the same way as in the other constructors, through excDesc or
			// a SoapException.
			ld = coreService.loginWithToken(loginToken, API_ID);
            if(ld.excDesc != null) {
                throw new LoginException( (Com.Zaltetia.Xpro.Api.LoginException.Reason) ld.excDesc.type,ld.excDesc.msg);
            }
            sessionId = ld.sessionId;
            propertyMap = new Hashtable();
		    for(int i = 0;i < ld.propKeys.Length;i++)
                propertyMap.Add(ld.propKeys[i], ld.propValues[i].value);
            maxReleasedRefs = (int)propertyMap["api.session.maxReleasedRefs"];
            int milliseconds = (int)propertyMap["api.session.heartbeat"]*1000;//in ms !!!
            TimerCallback callback = new TimerCallback(heartbeat);
            heartbeatTimer = new Timer(callback,null,milliseconds,milliseconds);
        }
        catch(System.Web.Services.Protocols.SoapException soapexc) {
            notify(soapexc);
        }
	}

    /// <summary>
    /// The finalizer calls Close so that a session dropped without an explicit close still runs the
    /// inherited close logic.
    /// </summary>
    ~SOAPSession() {
        Close();
    }
	/// <summary>
	/// Registers the remaining service clients under fixed string keys, all sharing one endpoint
	/// URL. Each key may appear only once, and "Core2Service" is already taken by the caller.
	/// </summary>
	private void AddSoapServices(String apiServletUrl)
	{
        serviceMap.Add("RecipientService",new Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientServiceSoap(apiServletUrl) );
		serviceMap.Add("ListService",new Com.Zaltetia.Xpro.Apiservice.List.ListServiceSoap(apiServletUrl) );
		serviceMap.Add("Mailing7Service",new Com.Zaltetia.Xpro.Apiservice.Mailing7.Mailing7ServiceSoap(apiServletUrl) );
		serviceMap.Add("TriggerMailingService",new Com.Zaltetia.Xpro.Apiservice.TriggerMailing.TriggerMailingServiceSoap(apiServletUrl) );
		serviceMap.Add("SendingService",new Com.Zaltetia.Xpro.Apiservice.Sending.SendingServiceSoap(apiServletUrl) );
		serviceMap.Add("PropertyService",new Com.Zaltetia.Xpro.Apiservice.Property.PropertyServiceSoap(apiServletUrl) );
		serviceMap.Add("ResourceService",new Com.Zaltetia.Xpro.Apiservice.Resource.ResourceServiceSoap(apiServletUrl) );
		serviceMap.Add("FilterService",new Com.Zaltetia.Xpro.Apiservice.Filter.FilterServiceSoap(apiServletUrl) );
		serviceMap.Add("BlacklistService",new Com.Zaltetia.Xpro.Apiservice.Blacklist.BlacklistServiceSoap(apiServletUrl) );
		serviceMap.Add("Action2Service",new Com.Zaltetia.Xpro.Apiservice.Action2.Action2ServiceSoap(apiServletUrl) );
		serviceMap.Add("ReportingService",new Com.Zaltetia.Xpro.Apiservice.Reporting.ReportingServiceSoap(apiServletUrl) );
		serviceMap.Add("DataAccess4Service",new Com.Zaltetia.Xpro.Apiservice.DataAccess4.DataAccess4ServiceSoap(apiServletUrl) );
		serviceMap.Add("TextmoduleService",new Com.Zaltetia.Xpro.Apiservice.Textmodule.TextmoduleServiceSoap(apiServletUrl) );
		serviceMap.Add("MailingTemplateService",new Com.Zaltetia.Xpro.Apiservice.MailingTemplate.MailingTemplateServiceSoap(apiServletUrl) );
        serviceMap.Add("DesignTemplate2Service",new Com.Zaltetia.Xpro.Apiservice.DesignTemplate2.DesignTemplate2ServiceSoap(apiServletUrl) );
		serviceMap.Add("Bounce3Service",new Com.Zaltetia.Xpro.Apiservice.Bounce3.Bounce3ServiceSoap(apiServletUrl) );
		serviceMap.Add("ApproverService",new Com.Zaltetia.Xpro.Apiservice.Approver.ApproverServiceSoap(apiServletUrl) );
		serviceMap.Add("TestrecipientService",new Com.Zaltetia.Xpro.Apiservice.Testprofiles.TestrecipientServiceSoap(apiServletUrl) );
		serviceMap.Add("UnsubscriberService",new Com.Zaltetia.Xpro.Apiservice.Unsubscriber.UnsubscriberServiceSoap(apiServletUrl) );

        // Every client added here also receives the 30-minute timeout, because the constructors'
        // timeout loop runs after this method returns.
        serviceMap.Add("PluginService", new Com.Zaltetia.Xpro.Apiservice.Plugin.PluginServiceSoap(apiServletUrl));

        serviceMap.Add("InboxService",new Com.Zaltetia.Xpro.Apiservice.Inbox.InboxServiceSoap(apiServletUrl) );

        serviceMap.Add("Webpage2Service", new Com.Zaltetia.Xpro.Apiservice.Webpage2.Webpage2ServiceSoap(apiServletUrl));
        serviceMap.Add("GeneralMailingService", new Com.Zaltetia.Xpro.Apiservice.GeneralMailing.GeneralMailingServiceSoap(apiServletUrl));
        serviceMap.Add("TransformationService", new Com.Zaltetia.Xpro.Apiservice.Transformation.TransformationServiceSoap(apiServletUrl));

        serviceMap.Add("SplitTestMailingService", new Com.Zaltetia.Xpro.Apiservice.SplitTestMailing.SplitTestMailingServiceSoap(apiServletUrl));
        
        serviceMap.Add("SplitTestService", new Com.Zaltetia.Xpro.Apiservice.SplitTest.SplitTestServiceSoap(apiServletUrl));
        // This is the last registration; any client added after this method returns would miss the
        // timeout loop.
        serviceMap.Add("TrackingPermissionService", new Com.Zaltetia.Xpro.Apiservice.TrackingPermission.TrackingPermissionServiceSoap(apiServletUrl));
	}
}
}
