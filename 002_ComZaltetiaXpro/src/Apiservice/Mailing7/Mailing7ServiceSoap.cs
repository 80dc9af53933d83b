/*
 * Typed SOAP client for the Mailing7Service endpoint. Each public method packs its arguments into
 * an object array in declaration order and hands it to the inherited Invoke. Invoke serializes an
 * RPC-encoded request, posts it over HTTP to Url and returns the decoded response parts, and
 * element 0 of those parts is cast to the method's declared return type. Every operation comes in
 * three forms: a blocking call, a Begin method that starts the same call and returns an
 * IAsyncResult, and an End method that must be given that IAsyncResult to get the value. The only
 * state is what the base class holds, chiefly the Url set once by the constructor. SOAP faults and
 * transport errors reach callers as exceptions from Invoke or EndInvoke, not as return values.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Mailing7
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System;
    using Com.Zaltetia.Xpro.Apiservice.Mailing6;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these thin wrappers instead of into them.
    /// The binding attribute names the WSDL binding and the namespace that the operations below
    /// belong to. The SoapInclude entries register TBoolean, AttachmentData and HeaderData with the
    /// encoded serializer when it builds its type mappings, so instances of those types can be
    /// written and read, for example the TBoolean elements in the array that update sends.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Mailing7ServiceSoapBinding", Namespace="http://mailing7.apiservice.xpro.zaltetia.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TBoolean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttachmentData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(HeaderData))]
    public class Mailing7ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		/// <summary>
		/// Calls the parameterless base constructor, then builds the endpoint by plain string
		/// concatenation with no separator added. A baseUrl of "X/" gives "X/Mailing7Service",
		/// while "X" gives "XMailing7Service", so callers must supply the trailing slash
		/// themselves. A null baseUrl concatenates as empty and leaves just "Mailing7Service".
		/// </summary>
		public Mailing7ServiceSoap(string baseUrl):
			base()
		{
			this.Url = baseUrl + "Mailing7Service";
		}
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction header, and request and response are
        /// wrapped in elements qualified by the service namespace. The return value is decoded from
        /// the element named in the next attribute. The string passed to Invoke must equal this C#
        /// method's name, because the base class looks up this method's attributes and parameter
        /// mapping by that name; renaming the method without changing the string makes Invoke
        /// throw.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseMailReturn")]
        public ParseResult parseMail(SessionCxt sc, int mailingId, int buildMode) {
            // The array must list the arguments in the same order as the parameters above, because
            // the base class pairs array entries with the parameter mappings by position.
            // Reordering one list without the other sends each value under the wrong element name.
            object[] results = this.Invoke("parseMail", new object[] {
                        sc,
                        mailingId,
                        buildMode});
            // Invoke returns the return value first, followed by any out or ref values. None are
            // declared here, so index 0 is the only entry that matters.
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the same parseMail request without blocking and returns at once. BeginInvoke
        /// reuses the attributes of the synchronous parseMail because it looks the method up by the
        /// same name string, which is why this method carries no attributes of its own. The
        /// callback runs when the call completes, and asyncState comes back unchanged through the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginparseMail(SessionCxt sc, int mailingId, int buildMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseMail", new object[] {
                        sc,
                        mailingId,
                        buildMode}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginparseMail returned. EndInvoke waits until the
        /// call has completed and rethrows any fault or transport error here, so errors on the
        /// asynchronous path appear in this method, not in the Begin call.
        /// </summary>
        public ParseResult EndparseMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same first three arguments as parseMail plus a 64-bit sendingId. The response
        /// is still decoded from an element named parseMailReturn, so both operations share one
        /// return element name; this string follows the response format, not this method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseMailReturn")]
        public ParseResult parseMailWithSendingId(SessionCxt sc, int mailingId, int buildMode, long sendingId) {
            object[] results = this.Invoke("parseMailWithSendingId", new object[] {
                        sc,
                        mailingId,
                        buildMode,
                        sendingId});
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// The long sendingId sits fourth in this array as well, ahead of callback and asyncState.
        /// Keep it in that position, because the request is serialized using
        /// parseMailWithSendingId's parameter mapping.
        /// </summary>
        public System.IAsyncResult BeginparseMailWithSendingId(SessionCxt sc, int mailingId, int buildMode, long sendingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseMailWithSendingId", new object[] {
                        sc,
                        mailingId,
                        buildMode,
                        sendingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the first decoded part to ParseResult, the same way the synchronous variant does.
        /// </summary>
        public ParseResult EndparseMailWithSendingId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// remoteRefId is a string, unlike the integer ids used by most operations here.
        /// getInputStream, fetchBOs and removeBOs also take a string parameter named remoteRefId.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("buildMailReturn")]
        public BuildResult buildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType) {
            object[] results = this.Invoke("buildMail", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType});
            return ((BuildResult)(results[0]));
        }

		/// <summary>
		/// The array must list the same four values in the same order as the synchronous buildMail,
		/// because BeginInvoke serializes them with buildMail's mapping.
		/// </summary>
		public System.IAsyncResult BeginbuildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("buildMail", new object[] {
						sc,
						remoteRefId,
						recipientId,
						mailType}, callback, asyncState);
		}
        
		/// <summary>
		/// Returns the BuildResult of the call started by BeginbuildMail; any fault from that call
		/// is thrown here.
		/// </summary>
		public BuildResult EndbuildMail(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((BuildResult)(results[0]));
		}
        
        /// <summary>
        /// Takes exactly the same four arguments as buildMail and decodes its result from the same
        /// buildMailReturn element. The only difference on the wire is the operation name in the
        /// request wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("buildMailReturn")]
        public BuildResult buildMailForTestRecipient(SessionCxt sc, string remoteRefId, int recipientId, int mailType) {
            object[] results = this.Invoke("buildMailForTestRecipient", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType});
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// Mirrors BeginbuildMail except for the operation name, so a caller that picks the wrong
        /// Begin method still compiles and sends a request.
        /// </summary>
        public System.IAsyncResult BeginbuildMailForTestRecipient(SessionCxt sc, string remoteRefId, int recipientId, int mailType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("buildMailForTestRecipient", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType}, callback, asyncState);
        }
        
        public BuildResult EndbuildMailForTestRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// The return element is named testRecipientExists, not existsTestRecipientReturn as the
        /// pattern used elsewhere would suggest. The string must stay as it is for the response to
        /// decode.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("testRecipientExists")]
        public bool existsTestRecipient(SessionCxt sc, int recipientId) {
            object[] results = this.Invoke("existsTestRecipient", new object[] {
                        sc,
                        recipientId});
            // Unboxes the result to bool. If the response decoded to no value, this unboxing would
            // throw NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginexistsTestRecipient(SessionCxt sc, int recipientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("existsTestRecipient", new object[] {
                        sc,
                        recipientId}, callback, asyncState);
        }
        
        public bool EndexistsTestRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Both identifiers go out as strings, remoteRefId first and then streamId. Swapping the
        /// two arguments still compiles, but each value would be sent under the other's element
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInputStreamReturn")]
        public string getInputStream(SessionCxt sc, string remoteRefId, string streamId) {
            object[] results = this.Invoke("getInputStream", new object[] {
                        sc,
                        remoteRefId,
                        streamId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetInputStream(SessionCxt sc, string remoteRefId, string streamId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getInputStream", new object[] {
                        sc,
                        remoteRefId,
                        streamId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string read from getInputStreamReturn for the matching BegingetInputStream
        /// call.
        /// </summary>
        public string EndgetInputStream(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// id and test are value types, so they are always sent. recipientId and testAddress are
        /// TInteger and TString objects, which makes them reference types that a caller can pass as
        /// null, something the int and bool parameters cannot take.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendMailingReturn")]
        public MailingDataHolder sendMailing(SessionCxt sc, int id, bool test, Com.Zaltetia.Xpro.Api.TInteger recipientId, TString testAddress) {
            object[] results = this.Invoke("sendMailing", new object[] {
                        sc,
                        id,
                        test,
                        recipientId,
                        testAddress});
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Lists the five values in the same order as sendMailing, with the TInteger before the
        /// TString.
        /// </summary>
        public System.IAsyncResult BeginsendMailing(SessionCxt sc, int id, bool test, Com.Zaltetia.Xpro.Api.TInteger recipientId, TString testAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendMailing", new object[] {
                        sc,
                        id,
                        test,
                        recipientId,
                        testAddress}, callback, asyncState);
        }
        
        public MailingDataHolder EndsendMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Unlike sendMailing, this operation takes the address as a plain string and an integer
        /// testprofileId in place of a recipient, and its return element is named after this
        /// method.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendTestMailingTestprofileReturn")]
        public MailingDataHolder sendTestMailingTestprofile(SessionCxt sc, int id, int testprofileId, string testAddress) {
            object[] results = this.Invoke("sendTestMailingTestprofile", new object[] {
                        sc,
                        id,
                        testprofileId,
                        testAddress});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginsendTestMailingTestprofile(SessionCxt sc, int id, int testprofileId, string testAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendTestMailingTestprofile", new object[] {
                        sc,
                        id,
                        testprofileId,
                        testAddress}, callback, asyncState);
        }
        
        public MailingDataHolder EndsendTestMailingTestprofile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Sends an entire MailingData object rather than an id, so the whole object graph is
        /// serialized into the request body. The bool result is unboxed the same way as in
        /// existsTestRecipient.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendTempMailReturn")]
        public bool sendTempMail(SessionCxt sc, MailingData mail, int recipientId) {
            object[] results = this.Invoke("sendTempMail", new object[] {
                        sc,
                        mail,
                        recipientId});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginsendTempMail(SessionCxt sc, MailingData mail, int recipientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendTempMail", new object[] {
                        sc,
                        mail,
                        recipientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes to bool, so it needs a decoded value to be present, as with the other
        /// bool-returning End methods.
        /// </summary>
        public bool EndsendTempMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// stopMailing, unscheduleMailing, get, remove, getLazyData and getSendingInfo each send
        /// only sc and one int id. They differ only in operation name and result type, so a call
        /// routed to the wrong one still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("stopMailingReturn")]
        public MailingDataHolder stopMailing(SessionCxt sc, int id) {
            object[] results = this.Invoke("stopMailing", new object[] {
                        sc,
                        id});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginstopMailing(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("stopMailing", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        public MailingDataHolder EndstopMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// state is sent as a raw int. This client applies no range check, so any value reaches the
        /// service exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("changeStateReturn")]
        public MailingDataHolder changeState(SessionCxt sc, int id, int state) {
            object[] results = this.Invoke("changeState", new object[] {
                        sc,
                        id,
                        state});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginchangeState(SessionCxt sc, int id, int state, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("changeState", new object[] {
                        sc,
                        id,
                        state}, callback, asyncState);
        }
        
        public MailingDataHolder EndchangeState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The schedule travels as a ScheduleDateHolder object serialized into the request, while
        /// unscheduleMailing below needs only the id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("scheduleMailingReturn")]
        public MailingDataHolder scheduleMailing(SessionCxt sc, int id, ScheduleDateHolder scheduleDateHolder) {
            object[] results = this.Invoke("scheduleMailing", new object[] {
                        sc,
                        id,
                        scheduleDateHolder});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginscheduleMailing(SessionCxt sc, int id, ScheduleDateHolder scheduleDateHolder, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("scheduleMailing", new object[] {
                        sc,
                        id,
                        scheduleDateHolder}, callback, asyncState);
        }
        
        public MailingDataHolder EndscheduleMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Decodes a MailingDataHolder from unscheduleMailingReturn; nothing else accompanies the
        /// id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("unscheduleMailingReturn")]
        public MailingDataHolder unscheduleMailing(SessionCxt sc, int id) {
            object[] results = this.Invoke("unscheduleMailing", new object[] {
                        sc,
                        id});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginunscheduleMailing(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unscheduleMailing", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        public MailingDataHolder EndunscheduleMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Has the longest argument list in this class: nine values, including two TDatetime
        /// objects and two TInteger arrays. They are serialized in exactly this order, so
        /// escalationDate must precede deadlineDate and approverIds must precede recipientIds in
        /// every copy of the list.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("requestApprovalReturn")]
        public MailingDataHolder requestApproval(SessionCxt sc, int id, int approvalType, Com.Zaltetia.Xpro.Api.TDatetime escalationDate, Com.Zaltetia.Xpro.Api.TDatetime deadlineDate, Com.Zaltetia.Xpro.Api.TInteger[] approverIds, Com.Zaltetia.Xpro.Api.TInteger[] recipientIds, bool isTestRecipient, string approverLocale) {
            object[] results = this.Invoke("requestApproval", new object[] {
                        sc,
                        id,
                        approvalType,
                        escalationDate,
                        deadlineDate,
                        approverIds,
                        recipientIds,
                        isTestRecipient,
                        approverLocale});
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Repeats all nine arguments before callback and asyncState. A parameter added to
        /// requestApproval must also be added here at the same position, or the positional pairing
        /// with requestApproval's mapping goes wrong.
        /// </summary>
        public System.IAsyncResult BeginrequestApproval(SessionCxt sc, int id, int approvalType, Com.Zaltetia.Xpro.Api.TDatetime escalationDate, Com.Zaltetia.Xpro.Api.TDatetime deadlineDate, Com.Zaltetia.Xpro.Api.TInteger[] approverIds, Com.Zaltetia.Xpro.Api.TInteger[] recipientIds, bool isTestRecipient, string approverLocale, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("requestApproval", new object[] {
                        sc,
                        id,
                        approvalType,
                        escalationDate,
                        deadlineDate,
                        approverIds,
                        recipientIds,
                        isTestRecipient,
                        approverLocale}, callback, asyncState);
        }
        
        public MailingDataHolder EndrequestApproval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The comment goes out as a TString object, not a plain string, unlike approverLocale in
        /// requestApproval.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("requestRevokeApprovalReturn")]
        public MailingDataHolder requestRevokeApproval(SessionCxt sc, int id, TString comment) {
            object[] results = this.Invoke("requestRevokeApproval", new object[] {
                        sc,
                        id,
                        comment});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginrequestRevokeApproval(SessionCxt sc, int id, TString comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("requestRevokeApproval", new object[] {
                        sc,
                        id,
                        comment}, callback, asyncState);
        }
        
        public MailingDataHolder EndrequestRevokeApproval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The operation is named approveRequest, but the response is decoded from approveReturn.
        /// Keep that string unchanged when renaming the method, because it is the element name the
        /// response is decoded from, not a name derived from this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("approveReturn")]
        public MailingDataHolder approveRequest(SessionCxt sc, int id, int approver, int approveType, TString comment) {
            object[] results = this.Invoke("approveRequest", new object[] {
                        sc,
                        id,
                        approver,
                        approveType,
                        comment});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginapproveRequest(SessionCxt sc, int id, int approver, int approveType, TString comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("approveRequest", new object[] {
                        sc,
                        id,
                        approver,
                        approveType,
                        comment}, callback, asyncState);
        }
        
        public MailingDataHolder EndapproveRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("lockReturn")]
        public MailingDataHolder @lock(SessionCxt sc, int id, [System.Xml.Serialization.SoapElementAttribute("lock")] bool lock1, bool force) {
            object[] results = this.Invoke("lock", new object[] {
                        sc,
                        id,
                        lock1,
                        force});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult Beginlock(SessionCxt sc, int id, bool lock1, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lock", new object[] {
                        sc,
                        id,
                        lock1,
                        force}, callback, asyncState);
        }
        
        public MailingDataHolder Endlock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Returns a bare MailingData, not the MailingDataHolder that the state-changing operations
        /// return.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReturn")]
        public MailingData get(SessionCxt sc, int id) {
            object[] results = this.Invoke("get", new object[] {
                        sc,
                        id});
            return ((MailingData)(results[0]));
        }
        
        public System.IAsyncResult Beginget(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("get", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        public MailingData Endget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingData)(results[0]));
        }
        
        /// <summary>
        /// Returns a bool decoded from removeReturn; the unboxing needs a value in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeReturn")]
        public bool remove(SessionCxt sc, int id) {
            object[] results = this.Invoke("remove", new object[] {
                        sc,
                        id});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult Beginremove(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        public bool Endremove(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the full MailingData together with an array of TBoolean flags. The proxy sends
        /// that array exactly as given and does not check its length against anything in updData.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateReturn")]
        public MailingDataHolder update(SessionCxt sc, MailingData updData, Com.Zaltetia.Xpro.Api.TBoolean[] changeFlags) {
            object[] results = this.Invoke("update", new object[] {
                        sc,
                        updData,
                        changeFlags});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult Beginupdate(SessionCxt sc, MailingData updData, Com.Zaltetia.Xpro.Api.TBoolean[] changeFlags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        sc,
                        updData,
                        changeFlags}, callback, asyncState);
        }
        
        public MailingDataHolder Endupdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// selectAll takes no filter or ordering, so the argument array has a single entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllReturn")]
        public ResultSetData selectAll(SessionCxt sc) {
            object[] results = this.Invoke("selectAll", new object[] {
                        sc});
            return ((ResultSetData)(results[0]));
        }
        
        public System.IAsyncResult BeginselectAll(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectAll", new object[] {
                        sc}, callback, asyncState);
        }
        
        public ResultSetData EndselectAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// listId, stateFilter, orderAttribute and orderType are raw ints passed through unchanged.
        /// This method returns ResultSetData while selectWithFilter returns ResultSetDataHolder, so
        /// code switching between the two must handle a different result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectReturn")]
        public ResultSetData select(SessionCxt sc, int listId, int stateFilter, int orderAttribute, int orderType) {
            object[] results = this.Invoke("select", new object[] {
                        sc,
                        listId,
                        stateFilter,
                        orderAttribute,
                        orderType});
            return ((ResultSetData)(results[0]));
        }
        
        public System.IAsyncResult Beginselect(SessionCxt sc, int listId, int stateFilter, int orderAttribute, int orderType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("select", new object[] {
                        sc,
                        listId,
                        stateFilter,
                        orderAttribute,
                        orderType}, callback, asyncState);
        }
        
        public ResultSetData Endselect(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// filter sits between stateFilter and orderAttribute. The same position must be kept in
        /// the Begin array, because values are matched to element names by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectWithFilterReturn")]
        public ResultSetDataHolder selectWithFilter(SessionCxt sc, int listId, int stateFilter, TString filter, int orderAttribute, int orderType) {
            object[] results = this.Invoke("selectWithFilter", new object[] {
                        sc,
                        listId,
                        stateFilter,
                        filter,
                        orderAttribute,
                        orderType});
            return ((ResultSetDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginselectWithFilter(SessionCxt sc, int listId, int stateFilter, TString filter, int orderAttribute, int orderType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectWithFilter", new object[] {
                        sc,
                        listId,
                        stateFilter,
                        filter,
                        orderAttribute,
                        orderType}, callback, asyncState);
        }
        
        public ResultSetDataHolder EndselectWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Returns an array. The cast to MailingData[] needs the decoded value to be exactly that
        /// array type, which the mapping built from this signature produces.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchBOsReturn")]
        public MailingData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction) {
            object[] results = this.Invoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            return ((MailingData[])(results[0]));
        }
        
        public System.IAsyncResult BeginfetchBOs(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }
        
        public MailingData[] EndfetchBOs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingData[])(results[0]));
        }
        
        /// <summary>
        /// indices is sent as a TInteger array, and the int result is unboxed from the first
        /// decoded part.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeBOsReturn")]
        public int removeBOs(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices) {
            object[] results = this.Invoke("removeBOs", new object[] {
                        sc,
                        remoteRefId,
                        indices});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveBOs(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeBOs", new object[] {
                        sc,
                        remoteRefId,
                        indices}, callback, asyncState);
        }
        
        public int EndremoveBOs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Decodes a LazyData object from getLazyDataReturn for the given id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLazyDataReturn")]
        public LazyData getLazyData(SessionCxt sc, int id) {
            object[] results = this.Invoke("getLazyData", new object[] {
                        sc,
                        id});
            return ((LazyData)(results[0]));
        }
        
        public System.IAsyncResult BegingetLazyData(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLazyData", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        public LazyData EndgetLazyData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LazyData)(results[0]));
        }
        
        /// <summary>
        /// Decodes a SendingInfoDTO from getSendingInfoReturn; it follows the same id-only request
        /// shape as get.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getSendingInfoReturn")]
        public SendingInfoDTO getSendingInfo(SessionCxt sc, int id) {
            object[] results = this.Invoke("getSendingInfo", new object[] {
                        sc,
                        id});
            return ((SendingInfoDTO)(results[0]));
        }
        
        public System.IAsyncResult BegingetSendingInfo(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSendingInfo", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        public SendingInfoDTO EndgetSendingInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingInfoDTO)(results[0]));
        }
        
        /// <summary>
        /// Takes two int ids, mId first and then lcId. Both are plain ints, so swapping them
        /// compiles and sends each value under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing7.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing7.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("cloneMailingReturn")]
        public MailingDataHolder cloneMailing(SessionCxt sc, int mId, int lcId) {
            object[] results = this.Invoke("cloneMailing", new object[] {
                        sc,
                        mId,
                        lcId});
            return ((MailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BegincloneMailing(SessionCxt sc, int mId, int lcId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cloneMailing", new object[] {
                        sc,
                        mId,
                        lcId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous cloneMailing call; like every End method here, it must
        /// receive the IAsyncResult from its own Begin counterpart.
        /// </summary>
        public MailingDataHolder EndcloneMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
    }
}
