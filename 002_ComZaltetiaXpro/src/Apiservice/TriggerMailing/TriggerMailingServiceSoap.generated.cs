/*
 * Wraps a remote SOAP service for trigger mailings as a client proxy built on
 * SoapHttpClientProtocol, so callers make ordinary method calls and the base class does the
 * network work. The constructor fixes the endpoint by appending the service name to a base
 * address. After that, each operation's blocking method packs its arguments into an object array,
 * the inherited Invoke serializes them in RPC style, posts them, and unpacks the reply. The base
 * class finds each operation's wire description by the string name it is given, so that string and
 * the array order must match the blocking method's name and parameter list. Each Begin method
 * sends the same array and returns at once, and its End method must later receive that
 * IAsyncResult to get the reply. Every operation takes a SessionCxt as its first argument and
 * reads its typed result from element 0 of the returned array.
 */
namespace Com.Zaltetia.Xpro.Apiservice.TriggerMailing {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these proxy members rather than into them,
    /// and DesignerCategory("code") makes the IDE open the class as code instead of in a designer.
    /// WebServiceBinding names the binding and the namespace that the per-method attributes also
    /// repeat. Each SoapInclude registers a type with the SOAP-encoded serializer ahead of time.
    /// That lets values of that type be written and read when they turn up where the declared type
    /// doesn't name them, for example inside the TBoolean arrays that update sends.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TriggerMailingServiceSoapBinding", Namespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttachmentData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttributeValueSetter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TBoolean))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(HeaderData))]
    public class TriggerMailingServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The base address is the only setting the proxy fixes itself; timeouts, credentials and
        /// similar settings stay at the inherited defaults unless the caller changes them on the
        /// instance.
        /// </summary>
        public TriggerMailingServiceSoap(string baseUrl) {
            // This is plain string concatenation with no separator added. A base that ends in a
            // slash gets the service name as a new path segment, while a base without one has the
            // name glued onto its last segment, so callers must pass the trailing slash.
            this.Url = baseUrl + "TriggerMailingService";
        }
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction header, and the RPC style wraps the
        /// parameters in an element named after the operation within the service namespace. Invoke
        /// and BeginInvoke read this metadata from the blocking method through the name string, so
        /// the Begin/End pair needs no attributes of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseMailReturn")]
        public ParseResult parseMail(SessionCxt sc, int mailingId, int buildMode) {
            // Invoke blocks the calling thread until the reply arrives. It serializes the array
            // elements as the method's parameters by position, so reordering them here without
            // reordering the signature would send values under the wrong parameter names. A fault
            // returned by the server surfaces as a SoapException, and a transport failure surfaces
            // as a web exception.
            object[] results = this.Invoke("parseMail", new object[] {
                        sc,
                        mailingId,
                        buildMode});
            // Element 0 holds the deserialized return value, and any out parameters would follow
            // it. The cast throws InvalidCastException if the reply deserializes to some other
            // type.
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// Returns at once with the pending call. The callback, if given, runs when the reply is
        /// in, and asyncState comes back unchanged through the result's AsyncState property for the
        /// caller's own bookkeeping.
        /// </summary>
        public System.IAsyncResult BeginparseMail(SessionCxt sc, int mailingId, int buildMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseMail", new object[] {
                        sc,
                        mailingId,
                        buildMode}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the exact IAsyncResult from BeginparseMail. EndInvoke waits if the call is still
        /// running, and it rethrows here any fault or transport error from the call, so errors show
        /// up at End rather than at Begin.
        /// </summary>
        public ParseResult EndparseMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// The parameters match parseMail plus a sendingId. The return attribute still names the
        /// response element parseMailReturn, not one derived from this operation's name, so the
        /// reply must use that element for the result to be found.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseMailReturn")]
        public ParseResult parseMailWithSendingId(SessionCxt sc, int mailingId, int buildMode, long sendingId) {
            // sendingId is declared long and travels as a 64-bit value, so callers holding it in a
            // narrower type must widen it, not truncate it.
            object[] results = this.Invoke("parseMailWithSendingId", new object[] {
                        sc,
                        mailingId,
                        buildMode,
                        sendingId});
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// Shares the blocking method's metadata through the name string, including the
        /// parseMailReturn element name.
        /// </summary>
        public System.IAsyncResult BeginparseMailWithSendingId(SessionCxt sc, int mailingId, int buildMode, long sendingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseMailWithSendingId", new object[] {
                        sc,
                        mailingId,
                        buildMode,
                        sendingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Only valid with the IAsyncResult from BeginparseMailWithSendingId; the result cast
        /// matches the blocking method.
        /// </summary>
        public ParseResult EndparseMailWithSendingId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// remoteRefId is a reference string that the proxy passes through as given without
        /// checking it; the same string parameter appears on getInputStream, fetchBOs and
        /// removeBOs. mailType is a plain int code whose values are set by the service, not by this
        /// class.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("buildMailReturn")]
        public BuildResult buildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType) {
            // The four values go in signature order: session, reference string, recipient id, mail
            // type.
            object[] results = this.Invoke("buildMail", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType});
            // The result is a BuildResult, not the ParseResult that the parse operations return.
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// Begin/End counterpart of buildMail, using the same argument order.
        /// </summary>
        public System.IAsyncResult BeginbuildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("buildMail", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType}, callback, asyncState);
        }
        
        public BuildResult EndbuildMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// The signature and response element name match buildMail exactly, so the name string is
        /// the only thing that tells the two operations apart on the wire. Copying this block with
        /// the wrong string would silently call the other server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("buildMailReturn")]
        public BuildResult buildMailForTestRecipient(SessionCxt sc, string remoteRefId, int recipientId, int mailType) {
            // The four arguments go in the same order as buildMail.
            object[] results = this.Invoke("buildMailForTestRecipient", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType});
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// Reuses buildMailForTestRecipient's metadata by name, so it also reads the result from
        /// buildMailReturn.
        /// </summary>
        public System.IAsyncResult BeginbuildMailForTestRecipient(SessionCxt sc, string remoteRefId, int recipientId, int mailType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("buildMailForTestRecipient", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to BuildResult exactly like the blocking form.
        /// </summary>
        public BuildResult EndbuildMailForTestRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// The response element is testRecipientExists, which doesn't follow the operationReturn
        /// pattern of most of the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("testRecipientExists")]
        public bool existsTestRecipient(SessionCxt sc, int recipientId) {
            object[] results = this.Invoke("existsTestRecipient", new object[] {
                        sc,
                        recipientId});
            // Casting to bool unboxes the value. If the reply carried no value and element 0 is
            // null, the cast throws NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginexistsTestRecipient(SessionCxt sc, int recipientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("existsTestRecipient", new object[] {
                        sc,
                        recipientId}, callback, asyncState);
        }
        
        /// <summary>
        /// The same unboxing rule applies, so a missing value throws here rather than reading as
        /// false.
        /// </summary>
        public bool EndexistsTestRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The stream content comes back as a string. Any encoding of binary data inside that
        /// string is up to the service, and the proxy doesn't decode it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInputStreamReturn")]
        public string getInputStream(SessionCxt sc, string remoteRefId, string streamId) {
            // Arguments go in order: session, reference string, then stream id.
            object[] results = this.Invoke("getInputStream", new object[] {
                        sc,
                        remoteRefId,
                        streamId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Async form of getInputStream; the string result is only available from
        /// EndgetInputStream.
        /// </summary>
        public System.IAsyncResult BegingetInputStream(SessionCxt sc, string remoteRefId, string streamId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getInputStream", new object[] {
                        sc,
                        remoteRefId,
                        streamId}, callback, asyncState);
        }
        
        public string EndgetInputStream(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This operation and the state-changing operations that follow return a
        /// TriggerMailingDataHolder rather than the bare TriggerMailingData that get returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("activateSendingReturn")]
        public TriggerMailingDataHolder activateSending(SessionCxt sc, int id) {
            // Only the session and the mailing id are sent.
            object[] results = this.Invoke("activateSending", new object[] {
                        sc,
                        id});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginactivateSending(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("activateSending", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from BeginactivateSending.
        /// </summary>
        public TriggerMailingDataHolder EndactivateSending(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// This operation and sendTestMailingTestprofile have the same parameter shape; here the
        /// third value is a recipient id, and in the other operation it is a test profile id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendTestMailingReturn")]
        public TriggerMailingDataHolder sendTestMailing(SessionCxt sc, int id, int recipientId, string testAddress) {
            // testAddress is sent as given; the proxy does no address validation.
            object[] results = this.Invoke("sendTestMailing", new object[] {
                        sc,
                        id,
                        recipientId,
                        testAddress});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Same argument order as sendTestMailing.
        /// </summary>
        public System.IAsyncResult BeginsendTestMailing(SessionCxt sc, int id, int recipientId, string testAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendTestMailing", new object[] {
                        sc,
                        id,
                        recipientId,
                        testAddress}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to TriggerMailingDataHolder like the blocking form.
        /// </summary>
        public TriggerMailingDataHolder EndsendTestMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The third value is a test profile id, and the response element is
        /// sendTestMailingTestprofileReturn, so passing a recipient id here or calling the wrong
        /// operation can't be detected by the proxy, because both are plain ints.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendTestMailingTestprofileReturn")]
        public TriggerMailingDataHolder sendTestMailingTestprofile(SessionCxt sc, int id, int testprofileId, string testAddress) {
            // Arguments go in order: session, mailing id, test profile id, address.
            object[] results = this.Invoke("sendTestMailingTestprofile", new object[] {
                        sc,
                        id,
                        testprofileId,
                        testAddress});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Async form of sendTestMailingTestprofile.
        /// </summary>
        public System.IAsyncResult BeginsendTestMailingTestprofile(SessionCxt sc, int id, int testprofileId, string testAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendTestMailingTestprofile", new object[] {
                        sc,
                        id,
                        testprofileId,
                        testAddress}, callback, asyncState);
        }
        
        public TriggerMailingDataHolder EndsendTestMailingTestprofile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// stopActiveSending travels as a bool beside the id; what the server does for either value
        /// isn't decided here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("deactivateSendingReturn")]
        public TriggerMailingDataHolder deactivateSending(SessionCxt sc, int id, bool stopActiveSending) {
            // The three values go in signature order.
            object[] results = this.Invoke("deactivateSending", new object[] {
                        sc,
                        id,
                        stopActiveSending});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BegindeactivateSending(SessionCxt sc, int id, bool stopActiveSending, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deactivateSending", new object[] {
                        sc,
                        id,
                        stopActiveSending}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from BegindeactivateSending.
        /// </summary>
        public TriggerMailingDataHolder EnddeactivateSending(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The dates and id lists use the API's wrapper types TDatetime and TInteger rather than
        /// DateTime and int, so callers must convert plain values into those wrappers before
        /// calling. approvalType is an int code defined by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("requestApprovalReturn")]
        public TriggerMailingDataHolder requestApproval(SessionCxt sc, int id, int approvalType, Com.Zaltetia.Xpro.Api.TDatetime escalationDate, Com.Zaltetia.Xpro.Api.TDatetime deadlineDate, Com.Zaltetia.Xpro.Api.TInteger[] approverIds, Com.Zaltetia.Xpro.Api.TInteger[] recipientIds, bool isTestRecipient, string approverLocale) {
            // This is the longest argument list in the class. Its nine values must stay in exactly
            // this order because they are matched to parameters by position: session, id, type,
            // escalation date, deadline, approver ids, recipient ids, test flag, locale.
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
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Takes the same nine values plus the callback and state, and they are packed in the same
        /// order as the blocking method.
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
        
        /// <summary>
        /// Faults from the approval request surface here, not at Begin.
        /// </summary>
        public TriggerMailingDataHolder EndrequestApproval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The comment is a TString wrapper, not a plain string, in line with the other wrapper
        /// types this API uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("requestRevokeApprovalReturn")]
        public TriggerMailingDataHolder requestRevokeApproval(SessionCxt sc, int id, TString comment) {
            // Arguments go in order: session, id, comment.
            object[] results = this.Invoke("requestRevokeApproval", new object[] {
                        sc,
                        id,
                        comment});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginrequestRevokeApproval(SessionCxt sc, int id, TString comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("requestRevokeApproval", new object[] {
                        sc,
                        id,
                        comment}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from BeginrequestRevokeApproval.
        /// </summary>
        public TriggerMailingDataHolder EndrequestRevokeApproval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The response element is approveReturn while the operation name is approveRequest, so the
        /// two names can't be derived from each other. approver and approveType are separate int
        /// arguments and are easy to swap by mistake.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("approveReturn")]
        public TriggerMailingDataHolder approveRequest(SessionCxt sc, int id, int approver, int approveType, TString comment) {
            // Arguments go in order: session, id, approver, approve type, comment.
            object[] results = this.Invoke("approveRequest", new object[] {
                        sc,
                        id,
                        approver,
                        approveType,
                        comment});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Uses approveRequest's metadata by name, including the approveReturn element.
        /// </summary>
        public System.IAsyncResult BeginapproveRequest(SessionCxt sc, int id, int approver, int approveType, TString comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("approveRequest", new object[] {
                        sc,
                        id,
                        approver,
                        approveType,
                        comment}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to TriggerMailingDataHolder like the blocking form.
        /// </summary>
        public TriggerMailingDataHolder EndapproveRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Takes the same argument shape as requestRevokeApproval: session, id and a TString
        /// comment.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("approveImmediatelyReturn")]
        public TriggerMailingDataHolder approveImmediately(SessionCxt sc, int id, TString comment) {
            // The three values go in signature order.
            object[] results = this.Invoke("approveImmediately", new object[] {
                        sc,
                        id,
                        comment});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BeginapproveImmediately(SessionCxt sc, int id, TString comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("approveImmediately", new object[] {
                        sc,
                        id,
                        comment}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from BeginapproveImmediately.
        /// </summary>
        public TriggerMailingDataHolder EndapproveImmediately(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The @ prefix lets the method be called lock, which is a C# keyword, so its reflected
        /// name matches the "lock" operation string. The parameter can't be named lock, so it is
        /// lock1, and its SoapElement attribute puts it on the wire as "lock".
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("lockReturn")]
        public TriggerMailingDataHolder @lock(SessionCxt sc, int id, [System.Xml.Serialization.SoapElementAttribute("lock")] bool lock1, bool force) {
            // The operation string is "lock", the name under which the base class finds the @lock
            // method's metadata.
            object[] results = this.Invoke("lock", new object[] {
                        sc,
                        id,
                        lock1,
                        force});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// lock1 has no SoapElement attribute here, but BeginInvoke uses the metadata of the method
        /// reflected as "lock", so the value is still sent as the "lock" element.
        /// </summary>
        public System.IAsyncResult Beginlock(SessionCxt sc, int id, bool lock1, bool force, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("lock", new object[] {
                        sc,
                        id,
                        lock1,
                        force}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the reply to TriggerMailingDataHolder, the same type the state-changing operations
        /// return.
        /// </summary>
        public TriggerMailingDataHolder Endlock(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The @ is only needed for C# naming; the operation and its getReturn element are both
        /// named get. Unlike most operations here, it returns the bare TriggerMailingData rather
        /// than a holder.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReturn")]
        public TriggerMailingData @get(SessionCxt sc, int id) {
            // Only the session and the id are sent.
            object[] results = this.Invoke("get", new object[] {
                        sc,
                        id});
            return ((TriggerMailingData)(results[0]));
        }
        
        public System.IAsyncResult Beginget(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("get", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to TriggerMailingData, not the holder type.
        /// </summary>
        public TriggerMailingData Endget(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingData)(results[0]));
        }
        
        /// <summary>
        /// Returns a bool in the getReturn style, and the @ again only keeps the C# name equal to
        /// the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeReturn")]
        public bool @remove(SessionCxt sc, int id) {
            object[] results = this.Invoke("remove", new object[] {
                        sc,
                        id});
            // Unboxes to bool, so a reply with no value throws NullReferenceException rather than
            // reading as false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult Beginremove(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// The same unboxing rule applies to the async result.
        /// </summary>
        public bool Endremove(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// updData and changeFlags travel together. changeFlags is an array of TBoolean wrappers,
        /// which is why TBoolean is registered with SoapInclude on the class. How the server pairs
        /// each flag with the fields of updData is decided by the service, not by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateReturn")]
        public TriggerMailingDataHolder update(SessionCxt sc, TriggerMailingData updData, Com.Zaltetia.Xpro.Api.TBoolean[] changeFlags) {
            // Arguments go in order: session, data, flags.
            object[] results = this.Invoke("update", new object[] {
                        sc,
                        updData,
                        changeFlags});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Sends the same three values; the arrays are serialized when the request is built.
        /// </summary>
        public System.IAsyncResult Beginupdate(SessionCxt sc, TriggerMailingData updData, Com.Zaltetia.Xpro.Api.TBoolean[] changeFlags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                        sc,
                        updData,
                        changeFlags}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from Beginupdate.
        /// </summary>
        public TriggerMailingDataHolder Endupdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The only operation that takes the session alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllReturn")]
        public ResultSetData selectAll(SessionCxt sc) {
            // The argument array has a single element.
            object[] results = this.Invoke("selectAll", new object[] {
                        sc});
            return ((ResultSetData)(results[0]));
        }
        
        public System.IAsyncResult BeginselectAll(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectAll", new object[] {
                        sc}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to ResultSetData like the blocking form.
        /// </summary>
        public ResultSetData EndselectAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// All five filter and ordering arguments are int codes whose meanings are set by the
        /// service. Because they share one type, passing them in the wrong order still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectReturn")]
        public ResultSetData select(SessionCxt sc, int listId, int mailingStateFilter, int triggerStateFilter, int orderAttribute, int orderType) {
            // The six values are matched by position: session, list id, mailing state, trigger
            // state, order attribute, order type.
            object[] results = this.Invoke("select", new object[] {
                        sc,
                        listId,
                        mailingStateFilter,
                        triggerStateFilter,
                        orderAttribute,
                        orderType});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Same order as select, followed by the callback and state.
        /// </summary>
        public System.IAsyncResult Beginselect(SessionCxt sc, int listId, int mailingStateFilter, int triggerStateFilter, int orderAttribute, int orderType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("select", new object[] {
                        sc,
                        listId,
                        mailingStateFilter,
                        triggerStateFilter,
                        orderAttribute,
                        orderType}, callback, asyncState);
        }
        
        public ResultSetData Endselect(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Takes select's arguments with a TString filter inserted before the ordering pair, and it
        /// returns a ResultSetDataHolder rather than the ResultSetData that select returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectWithFilterReturn")]
        public ResultSetDataHolder selectWithFilter(SessionCxt sc, int listId, int mailingStateFilter, int triggerStateFilter, TString filter, int orderAttribute, int orderType) {
            // filter sits fifth, between triggerStateFilter and orderAttribute, so this array is
            // not select's array with an extra value appended.
            object[] results = this.Invoke("selectWithFilter", new object[] {
                        sc,
                        listId,
                        mailingStateFilter,
                        triggerStateFilter,
                        filter,
                        orderAttribute,
                        orderType});
            return ((ResultSetDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Same seven values in the same order as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginselectWithFilter(SessionCxt sc, int listId, int mailingStateFilter, int triggerStateFilter, TString filter, int orderAttribute, int orderType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectWithFilter", new object[] {
                        sc,
                        listId,
                        mailingStateFilter,
                        triggerStateFilter,
                        filter,
                        orderAttribute,
                        orderType}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to ResultSetDataHolder, not ResultSetData.
        /// </summary>
        public ResultSetDataHolder EndselectWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetDataHolder)(results[0]));
        }
        
        /// <summary>
        /// index and direction are plain ints passed through unchanged; the proxy places no range
        /// on them.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchBOsReturn")]
        public TriggerMailingData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction) {
            // Arguments go in order: session, reference string, index, direction.
            object[] results = this.Invoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // Casting a null reference to the array type yields null without throwing, so a reply
            // with no value reaches the caller as a null array.
            return ((TriggerMailingData[])(results[0]));
        }
        
        public System.IAsyncResult BeginfetchBOs(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <summary>
        /// The same null behaviour applies to the async result.
        /// </summary>
        public TriggerMailingData[] EndfetchBOs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingData[])(results[0]));
        }
        
        /// <summary>
        /// indices is an array of TInteger wrappers, not int[]. The int result comes back through
        /// an unboxing cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeBOsReturn")]
        public int removeBOs(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices) {
            object[] results = this.Invoke("removeBOs", new object[] {
                        sc,
                        remoteRefId,
                        indices});
            // Unboxing to int throws NullReferenceException if the reply carried no value, so a
            // missing count never silently reads as zero.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveBOs(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeBOs", new object[] {
                        sc,
                        remoteRefId,
                        indices}, callback, asyncState);
        }
        
        /// <summary>
        /// The same unboxing rule applies here.
        /// </summary>
        public int EndremoveBOs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes only the session and an id, and returns a LazyData object.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getLazyDataReturn")]
        public LazyData getLazyData(SessionCxt sc, int id) {
            object[] results = this.Invoke("getLazyData", new object[] {
                        sc,
                        id});
            return ((LazyData)(results[0]));
        }
        
        /// <summary>
        /// Async form of getLazyData.
        /// </summary>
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
        /// The two ints are sent in the order mId then lcId. Both share one type, so swapping them
        /// still compiles but sends different values to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://triggermailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://triggermailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("cloneMailingReturn")]
        public TriggerMailingDataHolder cloneMailing(SessionCxt sc, int mId, int lcId) {
            // The three values go in signature order.
            object[] results = this.Invoke("cloneMailing", new object[] {
                        sc,
                        mId,
                        lcId});
            return ((TriggerMailingDataHolder)(results[0]));
        }
        
        public System.IAsyncResult BegincloneMailing(SessionCxt sc, int mId, int lcId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cloneMailing", new object[] {
                        sc,
                        mId,
                        lcId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with the IAsyncResult from BegincloneMailing; the reply is cast to
        /// TriggerMailingDataHolder.
        /// </summary>
        public TriggerMailingDataHolder EndcloneMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TriggerMailingDataHolder)(results[0]));
        }
    }
}
