#pragma warning disable 1591

namespace Com.Zaltetia.Xpro.Apiservice.Mailing6 {
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's code rather than into it, and
    /// DesignerCategory "code" keeps design tools opening the class as source. The binding name and
    /// namespace fix the SOAP binding the proxy targets. The three SoapInclude entries register
    /// AttachmentData, HeaderData and TBoolean with the encoded-SOAP serializer, so it can write
    /// and read those types when they appear in messages.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Mailing6ServiceSoapBinding", Namespace="http://mailing6.apiservice.xpro.zaltetia.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AttachmentData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(HeaderData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TBoolean))]
    public class Mailing6ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Url, inherited from the base protocol class, is the endpoint that every Invoke and
        /// BeginInvoke below posts to. It stays settable after construction. Other client settings,
        /// such as timeout and credentials, keep the base class defaults unless the caller changes
        /// them.
        /// </summary>
        public Mailing6ServiceSoap(string baseUrl) {
            // The service name is appended with no separator, so baseUrl must end with "/". A base
            // of ".../api/" yields ".../api/Mailing6Service", but ".../api" yields
            // ".../apiMailing6Service".
            this.Url = baseUrl + "Mailing6Service";
        }
        
        /// <summary>
        /// Blocking call to the remote parseMail operation. The empty first argument of
        /// SoapRpcMethod sends an empty SOAPAction header, and the request and response wrappers
        /// are qualified with the namespace given in the attribute. The reply value is read from an
        /// element named parseMailReturn. Because the call is RPC-encoded, the parameter names sc,
        /// mailingId and buildMode become element names on the wire, so renaming a C# parameter
        /// changes the request the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseMailReturn")]
        public ParseResult parseMail(SessionCxt sc, int mailingId, int buildMode) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must stay equal to the C# method name. It then serializes the array, posts it to Url
            // and blocks until the reply arrives. A SOAP fault returned by the server surfaces as
            // an exception thrown from here, not as a return value.
            object[] results = this.Invoke("parseMail", new object[] {
                        sc,
                        mailingId,
                        buildMode});
            // Index 0 holds the deserialized return value. The operation has no out or ref
            // parameters, so there is nothing beyond it to read.
            return ((ParseResult)(results[0]));
        }

        /// <summary>
        /// Starts the same parseMail exchange without blocking and returns at once. The callback,
        /// if given, runs when the reply is in, and asyncState is handed back on the returned
        /// IAsyncResult. BeginInvoke reuses the attributes of parseMail, found by the name string,
        /// which is why this method carries none of its own.
        /// </summary>
        public System.IAsyncResult BeginparseMail(SessionCxt sc, int mailingId, int buildMode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseMail", new object[] {
                        sc,
                        mailingId,
                        buildMode}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginparseMail, blocking if the reply has not arrived yet;
        /// errors raised during the exchange are rethrown here. The IAsyncResult must come from
        /// BeginparseMail, because EndInvoke yields the values of whichever call produced it and
        /// the cast assumes a ParseResult.
        /// </summary>
        public ParseResult EndparseMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// Same request shape as parseMail plus a fourth argument, sendingId. It is a 64-bit long
        /// and is encoded as one, so values past the int range travel intact. The response element
        /// is parseMailReturn, the same as for parseMail, while the request wrapper carries the
        /// operation name parseMailWithSendingId.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("parseMailReturn")]
        public ParseResult parseMailWithSendingId(SessionCxt sc, int mailingId, int buildMode, long sendingId) {
            // Array positions map one to one onto the method's parameters: position 3 is written
            // as the sendingId element. The array must therefore list values in the method's
            // parameter order and with matching types.
            object[] results = this.Invoke("parseMailWithSendingId", new object[] {
                        sc,
                        mailingId,
                        buildMode,
                        sendingId});
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// The long sendingId sits before callback and asyncState, which come last in every Begin
        /// method of this class.
        /// </summary>
        public System.IAsyncResult BeginparseMailWithSendingId(SessionCxt sc, int mailingId, int buildMode, long sendingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("parseMailWithSendingId", new object[] {
                        sc,
                        mailingId,
                        buildMode,
                        sendingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends only calls begun by BeginparseMailWithSendingId. The result is the same ParseResult
        /// type that EndparseMail returns.
        /// </summary>
        public ParseResult EndparseMailWithSendingId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParseResult)(results[0]));
        }
        
        /// <summary>
        /// Blocking call to buildMail, sending a string remoteRefId and the ints recipientId and
        /// mailType, and returning the BuildResult read from buildMailReturn. No argument is
        /// checked on this side before sending, so a null remoteRefId goes out as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("buildMailReturn")]
        public BuildResult buildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType) {
            object[] results = this.Invoke("buildMail", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType});
            return ((BuildResult)(results[0]));
        }
        
        public System.IAsyncResult BeginbuildMail(SessionCxt sc, string remoteRefId, int recipientId, int mailType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("buildMail", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginbuildMail; its IAsyncResult carries the reply that is cast to
        /// BuildResult here.
        /// </summary>
        public BuildResult EndbuildMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BuildResult)(results[0]));
        }
        
        /// <summary>
        /// Sends the same four arguments as buildMail under the operation name
        /// buildMailForTestRecipient, and reads its result from the same buildMailReturn element.
        /// Only the name string and the request wrapper differ between the two methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("buildMailReturn")]
        public BuildResult buildMailForTestRecipient(SessionCxt sc, string remoteRefId, int recipientId, int mailType) {
            object[] results = this.Invoke("buildMailForTestRecipient", new object[] {
                        sc,
                        remoteRefId,
                        recipientId,
                        mailType});
            return ((BuildResult)(results[0]));
        }
        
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
        /// The boolean reply is read from an element named testRecipientExists. Most operations
        /// here name their return element as the operation name plus Return, but this one does not,
        /// so the mapping depends on that exact name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("testRecipientExists")]
        public bool existsTestRecipient(SessionCxt sc, int recipientId) {
            object[] results = this.Invoke("existsTestRecipient", new object[] {
                        sc,
                        recipientId});
            // The reply value is unboxed to bool. If results[0] were null, as for a nil reply, the
            // unbox would throw NullReferenceException rather than yield false.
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
        /// The reply is deserialized as one string from getInputStreamReturn. The whole value
        /// arrives in a single response and is held in memory. Both remoteRefId and streamId are
        /// plain strings passed through as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Completes BegingetInputStream; a nil reply comes back as a null string, since string is
        /// a reference type.
        /// </summary>
        public string EndgetInputStream(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends id as a plain int and test as a plain bool. recipientId and testAddress travel as
        /// TInteger and TString objects rather than as plain values. The MailingDataHolder reply is
        /// read from sendMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        
        public System.IAsyncResult BeginsendMailing(SessionCxt sc, int id, bool test, Com.Zaltetia.Xpro.Api.TInteger recipientId, TString testAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendMailing", new object[] {
                        sc,
                        id,
                        test,
                        recipientId,
                        testAddress}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginsendMailing, whose five arguments were already sent when the Begin
        /// call was made.
        /// </summary>
        public MailingDataHolder EndsendMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// Unlike sendMailing, the address here is a plain string and the profile is chosen by the
        /// int testprofileId. The return element name sendTestMailingTestprofileReturn must match
        /// the server's exactly, including the lower-case p in Testprofile.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Sends a whole MailingData object, SOAP-encoded, rather than an id, so every field of
        /// mail that the serializer maps goes over the wire. The result is only a bool read from
        /// sendTempMailReturn, unboxed the same way as existsTestRecipient's.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// The bool is unboxed here too, so a nil reply throws instead of returning false.
        /// </summary>
        public bool EndsendTempMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends only the session and the mailing id and returns the MailingDataHolder from
        /// stopMailingReturn. The proxy keeps no mailing data of its own, so the returned holder is
        /// the only view of the result on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// The target state travels as a raw int. This proxy does not range-check it, so any value
        /// the caller passes, including zero or a negative number, reaches the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// The ScheduleDateHolder is serialized as an encoded object after id. A null holder is
        /// sent as a nil element, with no local check.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Same signature as scheduleMailing minus the holder: only sc and id are sent, and the
        /// reply is read from unscheduleMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// The widest call here, with nine arguments sent in this exact order. escalationDate and
        /// deadlineDate are TDatetime objects, approverIds and recipientIds are TInteger arrays
        /// encoded as SOAP arrays, isTestRecipient is a plain bool and approverLocale a plain
        /// string. An empty array is sent as a zero-length array, which differs on the wire from a
        /// null one sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Takes the same nine arguments in the same order, then callback and asyncState. Keep this
        /// array in step with requestApproval's, because BeginInvoke serializes it against that
        /// method's parameter list.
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
        /// Completes BeginrequestApproval; the MailingDataHolder comes from the
        /// requestApprovalReturn element named on the synchronous method.
        /// </summary>
        public MailingDataHolder EndrequestApproval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }

        /// <summary>
        /// The comment is passed as a TString, unlike approverLocale in requestApproval, which is a
        /// plain string.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// The C# name and the wire operation are both approveRequest, but the reply element is
        /// approveReturn, not approveRequestReturn. The response mapping follows the attribute, so
        /// that name must match what the server emits. approver and approveType go as plain ints
        /// before the TString comment.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("lockReturn")]
        public MailingDataHolder @lock(SessionCxt sc, int id, [System.Xml.Serialization.SoapElementAttribute("lock")] bool lock1, bool force) {
            // The name string is plain lock without the @, which is only C# syntax and not part of
            // the method's name.
            object[] results = this.Invoke("lock", new object[] {
                        sc,
                        id,
                        lock1,
                        force});
            return ((MailingDataHolder)(results[0]));
        }
        
        /// <summary>
        /// The Begin and End forms use the plain names Beginlock and Endlock, since only the bare
        /// word lock collides with the keyword.
        /// </summary>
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
        /// Returns the MailingData itself, not a holder, read from getReturn. get is a contextual
        /// keyword only inside property accessors, so no @ prefix is needed here.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Returns only a bool from removeReturn, unboxed the same way as existsTestRecipient's
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Sends the full MailingData together with an array of TBoolean change flags, the type
        /// also named in the class-level SoapInclude list. The proxy does not check the length of
        /// changeFlags against anything, so whatever array the caller builds is sent as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// The only operation that sends nothing beyond the session: the array holds just sc, and
        /// the ResultSetData reply comes from selectAllReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// select is a contextual keyword only inside query expressions, so it works as a method
        /// name without @. listId, stateFilter, orderAttribute and orderType go as four plain ints
        /// in that order. The last two are adjacent ints, so swapping them still compiles and is
        /// sent without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Sends the same ints as select with a TString filter inserted third, between stateFilter
        /// and orderAttribute. The reply is a ResultSetDataHolder rather than the ResultSetData
        /// that select returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        
        /// <summary>
        /// Pairs only with BeginselectWithFilter, and casts to ResultSetDataHolder, not
        /// ResultSetData.
        /// </summary>
        public ResultSetDataHolder EndselectWithFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetDataHolder)(results[0]));
        }

        /// <summary>
        /// Returns an array of MailingData read from fetchBOsReturn, given a string remoteRefId and
        /// two ints, index and direction. An empty reply array yields a zero-length array and a nil
        /// one yields null, so callers meet both cases.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Passes the indices as a TInteger array and gets back a plain int from removeBOsReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeBOsReturn")]
        public int removeBOs(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices) {
            object[] results = this.Invoke("removeBOs", new object[] {
                        sc,
                        remoteRefId,
                        indices});
            // The int is unboxed, so a nil reply throws NullReferenceException rather than giving
            // 0.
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
        /// Sends only sc and id and returns the LazyData read from getLazyDataReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Sends only sc and id and returns the SendingInfoDTO read from getSendingInfoReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        /// Both mId and lcId are ints sent under those exact element names. Because the types
        /// match, passing them in the wrong order compiles and is sent unnoticed. The reply is the
        /// MailingDataHolder from cloneMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://mailing6.apiservice.xpro.zaltetia.com", ResponseNamespace="http://mailing6.apiservice.xpro.zaltetia.com")]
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
        
        public MailingDataHolder EndcloneMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MailingDataHolder)(results[0]));
        }
    }
}

#pragma warning restore 1591
