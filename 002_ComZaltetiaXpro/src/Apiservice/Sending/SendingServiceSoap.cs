/*
 * Exposes a remote SOAP service as a typed client. Each public operation packs its arguments into
 * an object array in declared order, passes that array to the inherited Invoke or BeginInvoke
 * under the operation's name, and casts the first element of the returned array to the declared
 * result type. The constructor sets the endpoint once by appending a fixed segment to a
 * caller-supplied base, and every later call goes to that Url. Operations come in triples: a
 * blocking call, a Begin method that starts the same request and returns an IAsyncResult, and an
 * End method that takes that IAsyncResult and yields the typed result. The class keeps no fields
 * of its own; the only shared state is what the base class holds, such as Url.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Sending {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The SoapInclude attributes register these types with the SOAP-encoded XML serializer, so
    /// values of them can be written and read where a declared parameter or result type is more
    /// general. Without the matching attribute, such a value fails to serialize at call time. The
    /// binding attribute ties every operation below to the given namespace. DebuggerStepThrough
    /// makes the debugger step over these methods instead of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SendingServiceSoapBinding", Namespace="http://sending.apiservice.xpro.zaltetia.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TString))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TDate))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TDouble))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IndividualSendingData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TInteger))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TTime))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SendingRecipientData))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TBoolean))]
    public class SendingServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The endpoint is built by plain string concatenation, so baseUrl must already end with
        /// its path separator. For example, a base ending in "/services/" yields
        /// ".../services/SendingService", while a base ending in "/services" yields
        /// ".../servicesSendingService". If baseUrl is null, C# concatenation treats it as empty
        /// and Url becomes just "SendingService".
        /// </summary>
        public SendingServiceSoap(string baseUrl) {
            this.Url = baseUrl + "SendingService";
        }
        
        /// <summary>
        /// This is RPC style with an empty SOAPAction. The request wrapper is the operation name in
        /// this namespace, and the next line names the response element the serializer reads the
        /// result from. Changing either string breaks the match with the service's messages.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReturn")]
        public SendingData get(SessionCxt sc, long id) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // equal the C# method name. The array is matched to the parameters by position, so its
            // order must follow the signature. A fault returned by the service is raised here as a
            // SoapException.
            object[] results = this.Invoke("get", new object[] {
                        sc,
                        id});
            // The response carries a single return part at index 0. The cast passes null through
            // when the service sends a nil value, and it throws InvalidCastException if the
            // deserialized object is of another type.
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Starts the same "get" request without blocking, reusing get's attributes because the
        /// name string matches. The callback runs when the exchange completes, and asyncState comes
        /// back through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult Beginget(SessionCxt sc, long id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("get", new object[] {
                        sc,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass exactly the IAsyncResult that Beginget returned. This call blocks until that
        /// request finishes.
        /// </summary>
        public SendingData Endget(System.IAsyncResult asyncResult) {
            // Errors that occur during the asynchronous exchange, including SOAP faults, are
            // raised from EndInvoke, not from Beginget.
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// The response for this operation is read from the element named on the next line. Each
        /// operation below follows the same attribute pair, with its own return element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllReturn")]
        public ResultSetData selectAll(SessionCxt sc) {
            // Even a single argument goes into an array, because Invoke takes all parameters
            // positionally. The session value is sent unchanged, and a null is written as a nil
            // element.
            object[] results = this.Invoke("selectAll", new object[] {
                        sc});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts selectAll asynchronously. Complete it with EndselectAll and the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginselectAll(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectAll", new object[] {
                        sc}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResultSetData of the request started by BeginselectAll. Any fault from that
        /// request is raised here.
        /// </summary>
        public ResultSetData EndselectAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Returns an array, so the response part is deserialized as a SOAP-encoded array of
        /// SendingData.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchBOsReturn")]
        public SendingData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction) {
            // index and direction are forwarded exactly as given, with no range check on this
            // side. A negative or out-of-range value reaches the service unchanged. The four
            // values must stay in this order, since the service reads them by position.
            object[] results = this.Invoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // A null result stays null and is not turned into an empty array. Callers that iterate
            // the result should allow for both an empty array and null.
            return ((SendingData[])(results[0]));
        }
        
        /// <summary>
        /// Same arguments as fetchBOs, plus the callback and state used for the asynchronous call.
        /// The request body is identical to the blocking form.
        /// </summary>
        public System.IAsyncResult BeginfetchBOs(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to a SendingData array. A call made with an IAsyncResult
        /// from another Begin method fails inside EndInvoke.
        /// </summary>
        public SendingData[] EndfetchBOs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingData[])(results[0]));
        }
        
        /// <summary>
        /// The response element name is what the serializer reads, so it must match the service
        /// exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchIndividualSendingDataReturn")]
        public IndividualSendingData[] fetchIndividualSendingData(SessionCxt sc, string remoteRefId, long sendingId, int index, int direction) {
            // The sending id sits between the reference id and the paging pair. Because index and
            // direction are both int, swapping them still compiles but sends the values in the
            // wrong roles.
            object[] results = this.Invoke("fetchIndividualSendingData", new object[] {
                        sc,
                        remoteRefId,
                        sendingId,
                        index,
                        direction});
            // The result is an array of IndividualSendingData. Derived values inside it can be
            // deserialized because of the SoapInclude list on the class.
            return ((IndividualSendingData[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of fetchIndividualSendingData, with the same five values in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginfetchIndividualSendingData(SessionCxt sc, string remoteRefId, long sendingId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchIndividualSendingData", new object[] {
                        sc,
                        remoteRefId,
                        sendingId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the paired Begin call completes, then casts index 0 of the response to the
        /// array type.
        /// </summary>
        public IndividualSendingData[] EndfetchIndividualSendingData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IndividualSendingData[])(results[0]));
        }
        
        /// <summary>
        /// Same parameter layout as fetchIndividualSendingData, but with its own operation and
        /// return element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchSendingRecipientDataReturn")]
        public SendingRecipientData[] fetchSendingRecipientData(SessionCxt sc, string remoteRefId, long sendingId, int index, int direction) {
            // The argument order is the same as in fetchIndividualSendingData. Only the operation
            // name and the result type differ, so a wrong name string here would silently call the
            // other operation's metadata or fail lookup.
            object[] results = this.Invoke("fetchSendingRecipientData", new object[] {
                        sc,
                        remoteRefId,
                        sendingId,
                        index,
                        direction});
            // SendingRecipientData is also listed in the class's SoapInclude attributes, so
            // subtypes in the array can be read.
            return ((SendingRecipientData[])(results[0]));
        }
        
        /// <summary>
        /// Starts fetchSendingRecipientData without blocking. EndfetchSendingRecipientData must be
        /// given the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginfetchSendingRecipientData(SessionCxt sc, string remoteRefId, long sendingId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSendingRecipientData", new object[] {
                        sc,
                        remoteRefId,
                        sendingId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <summary>
        /// Faults raised by the service during the asynchronous call are raised here.
        /// </summary>
        public SendingRecipientData[] EndfetchSendingRecipientData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingRecipientData[])(results[0]));
        }
        
        /// <summary>
        /// Filters by a mailing id, which is declared as int, unlike the long sending ids used
        /// elsewhere in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findByMailingReturn")]
        public ResultSetData findByMailing(SessionCxt sc, int mailingId) {
            // The int is boxed as Int32 and encoded as an int. Widening the parameter to long
            // would change the encoded type the service receives.
            object[] results = this.Invoke("findByMailing", new object[] {
                        sc,
                        mailingId});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findByMailing.
        /// </summary>
        public System.IAsyncResult BeginfindByMailing(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findByMailing", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to ResultSetData. A nil response comes back as null.
        /// </summary>
        public ResultSetData EndfindByMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Same shape as findByMailing, keyed by a recipient id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findByRecipientReturn")]
        public ResultSetData findByRecipient(SessionCxt sc, int recipientId) {
            // Both id parameters in this class's lookups are plain ints. Passing a mailing id here
            // compiles but queries the wrong kind of record.
            object[] results = this.Invoke("findByRecipient", new object[] {
                        sc,
                        recipientId});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findByRecipient.
        /// </summary>
        public System.IAsyncResult BeginfindByRecipient(SessionCxt sc, int recipientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findByRecipient", new object[] {
                        sc,
                        recipientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result of the request started by BeginfindByRecipient.
        /// </summary>
        public ResultSetData EndfindByRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Takes two TDatetime bounds. Whether the bounds are inclusive is decided by the service,
        /// not by this client.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findByDateReturn")]
        public ResultSetData findByDate(SessionCxt sc, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // Neither bound is checked on this side. A null bound is written as nil, and a start
            // date after the end date is sent as it is.
            object[] results = this.Invoke("findByDate", new object[] {
                        sc,
                        startDate,
                        endDate});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findByDate, with the bounds in the same order.
        /// </summary>
        public System.IAsyncResult BeginfindByDate(SessionCxt sc, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findByDate", new object[] {
                        sc,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to ResultSetData.
        /// </summary>
        public ResultSetData EndfindByDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Combines the mailing filter with a date range. The id comes first, then the start and
        /// end bounds.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findPastByMailingReturn")]
        public ResultSetData findPastByMailing(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // The parameter order is id, start, end. Because both bounds share one type, swapping
            // them compiles and sends a reversed range.
            object[] results = this.Invoke("findPastByMailing", new object[] {
                        sc,
                        mailingId,
                        startDate,
                        endDate});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findPastByMailing.
        /// </summary>
        public System.IAsyncResult BeginfindPastByMailing(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findPastByMailing", new object[] {
                        sc,
                        mailingId,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResultSetData of the paired Begin call.
        /// </summary>
        public ResultSetData EndfindPastByMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Recipient counterpart of findPastByMailing, with the same parameter layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findPastByRecipientReturn")]
        public ResultSetData findPastByRecipient(SessionCxt sc, int recipientId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // The id is followed by the two bounds, read by position.
            object[] results = this.Invoke("findPastByRecipient", new object[] {
                        sc,
                        recipientId,
                        startDate,
                        endDate});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findPastByRecipient.
        /// </summary>
        public System.IAsyncResult BeginfindPastByRecipient(SessionCxt sc, int recipientId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findPastByRecipient", new object[] {
                        sc,
                        recipientId,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 of the completed response to ResultSetData.
        /// </summary>
        public ResultSetData EndfindPastByRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Unlike the Past lookups, this returns a bare array of TDatetime values rather than a
        /// ResultSetData.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findFutureByDateReturn")]
        public Com.Zaltetia.Xpro.Api.TDatetime[] findFutureByDate(SessionCxt sc, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // The two bounds are sent unchanged, and null bounds become nil elements.
            object[] results = this.Invoke("findFutureByDate", new object[] {
                        sc,
                        startDate,
                        endDate});
            // The cast expects an array of TDatetime. A null response yields null, not an empty
            // array.
            return ((Com.Zaltetia.Xpro.Api.TDatetime[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findFutureByDate.
        /// </summary>
        public System.IAsyncResult BeginfindFutureByDate(SessionCxt sc, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findFutureByDate", new object[] {
                        sc,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TDatetime array from the paired request.
        /// </summary>
        public Com.Zaltetia.Xpro.Api.TDatetime[] EndfindFutureByDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Api.TDatetime[])(results[0]));
        }
        
        /// <summary>
        /// Same result type as findFutureByDate, narrowed by a mailing id placed before the bounds.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findFutureByMailingReturn")]
        public Com.Zaltetia.Xpro.Api.TDatetime[] findFutureByMailing(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // The order is mailingId, startDate, endDate, matching the signature.
            object[] results = this.Invoke("findFutureByMailing", new object[] {
                        sc,
                        mailingId,
                        startDate,
                        endDate});
            return ((Com.Zaltetia.Xpro.Api.TDatetime[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findFutureByMailing.
        /// </summary>
        public System.IAsyncResult BeginfindFutureByMailing(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findFutureByMailing", new object[] {
                        sc,
                        mailingId,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to a TDatetime array.
        /// </summary>
        public Com.Zaltetia.Xpro.Api.TDatetime[] EndfindFutureByMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Api.TDatetime[])(results[0]));
        }
        
        /// <summary>
        /// Takes one lower bound only. The service determines what counts as modified since that
        /// point.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findModifiedReturn")]
        public ResultSetData findModified(SessionCxt sc, Com.Zaltetia.Xpro.Api.TDatetime sinceDate) {
            // A null sinceDate is sent as nil, and there is no client-side default.
            object[] results = this.Invoke("findModified", new object[] {
                        sc,
                        sinceDate});
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findModified.
        /// </summary>
        public System.IAsyncResult BeginfindModified(SessionCxt sc, Com.Zaltetia.Xpro.Api.TDatetime sinceDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findModified", new object[] {
                        sc,
                        sinceDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResultSetData from the request started by BeginfindModified.
        /// </summary>
        public ResultSetData EndfindModified(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        /// <summary>
        /// Returns a single TDatetime rather than an array, which is null if the service sends nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findNextReturn")]
        public Com.Zaltetia.Xpro.Api.TDatetime findNext(SessionCxt sc, int mailingId) {
            // Only the session and the mailing id are sent.
            object[] results = this.Invoke("findNext", new object[] {
                        sc,
                        mailingId});
            return ((Com.Zaltetia.Xpro.Api.TDatetime)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findNext.
        /// </summary>
        public System.IAsyncResult BeginfindNext(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findNext", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to one TDatetime value.
        /// </summary>
        public Com.Zaltetia.Xpro.Api.TDatetime EndfindNext(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Api.TDatetime)(results[0]));
        }
        
        /// <summary>
        /// Takes no filter beyond the session and returns a single SendingData, or null if the
        /// response is nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findLastReturn")]
        public SendingData findLast(SessionCxt sc) {
            // The single session argument still goes into an array, as Invoke requires.
            object[] results = this.Invoke("findLast", new object[] {
                        sc});
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findLast.
        /// </summary>
        public System.IAsyncResult BeginfindLast(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findLast", new object[] {
                        sc}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SendingData from the paired request.
        /// </summary>
        public SendingData EndfindLast(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Single-record lookup narrowed by mailing id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findLastByMailingReturn")]
        public SendingData findLastByMailing(SessionCxt sc, int mailingId) {
            // The id is encoded as an int.
            object[] results = this.Invoke("findLastByMailing", new object[] {
                        sc,
                        mailingId});
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findLastByMailing.
        /// </summary>
        public System.IAsyncResult BeginfindLastByMailing(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findLastByMailing", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts index 0 of the completed response to SendingData.
        /// </summary>
        public SendingData EndfindLastByMailing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Single-record lookup narrowed by recipient id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findLastByRecipientReturn")]
        public SendingData findLastByRecipient(SessionCxt sc, int recipientId) {
            // Same shape as findLastByMailing. Only the operation name tells the two apart on the
            // wire.
            object[] results = this.Invoke("findLastByRecipient", new object[] {
                        sc,
                        recipientId});
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findLastByRecipient.
        /// </summary>
        public System.IAsyncResult BeginfindLastByRecipient(SessionCxt sc, int recipientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findLastByRecipient", new object[] {
                        sc,
                        recipientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SendingData from the paired request.
        /// </summary>
        public SendingData EndfindLastByRecipient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingData)(results[0]));
        }
        
        /// <summary>
        /// Returns a plain bool, so the response part must deserialize to a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasOpenedReturn")]
        public bool hasOpened(SessionCxt sc, int recipientId, int mailingId) {
            // The recipient id comes before the mailing id. Both are int, so swapping the
            // arguments compiles but asks about the wrong pair.
            object[] results = this.Invoke("hasOpened", new object[] {
                        sc,
                        recipientId,
                        mailingId});
            // Unboxing differs from the reference-type casts above: if index 0 were null, this
            // would throw NullReferenceException, and if it were another type,
            // InvalidCastException. The caller never sees a third "unknown" value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of hasOpened, with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginhasOpened(SessionCxt sc, int recipientId, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasOpened", new object[] {
                        sc,
                        recipientId,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the completed response to bool, with the same exception behavior as the blocking
        /// form.
        /// </summary>
        public bool EndhasOpened(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same layout as hasOpened, with its own operation and return names.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasClickedReturn")]
        public bool hasClicked(SessionCxt sc, int recipientId, int mailingId) {
            // The arguments are recipient first, then mailing, read by position.
            object[] results = this.Invoke("hasClicked", new object[] {
                        sc,
                        recipientId,
                        mailingId});
            // The result is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of hasClicked.
        /// </summary>
        public System.IAsyncResult BeginhasClicked(SessionCxt sc, int recipientId, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasClicked", new object[] {
                        sc,
                        recipientId,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the paired request.
        /// </summary>
        public bool EndhasClicked(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same layout as hasOpened and hasClicked.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasBouncedReturn")]
        public bool hasBounced(SessionCxt sc, int recipientId, int mailingId) {
            // The arguments are recipient first, then mailing.
            object[] results = this.Invoke("hasBounced", new object[] {
                        sc,
                        recipientId,
                        mailingId});
            // The result is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of hasBounced.
        /// </summary>
        public System.IAsyncResult BeginhasBounced(SessionCxt sc, int recipientId, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasBounced", new object[] {
                        sc,
                        recipientId,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the paired request.
        /// </summary>
        public bool EndhasBounced(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Adds a date range to hasOpened. The five values are sent in signature order.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasOpenedBetweenReturn")]
        public bool hasOpenedBetween(SessionCxt sc, int recipientId, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // The bounds follow both ids. Two int ids and two TDatetime bounds give two
            // independent places where a swap compiles unnoticed.
            object[] results = this.Invoke("hasOpenedBetween", new object[] {
                        sc,
                        recipientId,
                        mailingId,
                        startDate,
                        endDate});
            // The result is unboxed to bool, so a null result throws instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of hasOpenedBetween.
        /// </summary>
        public System.IAsyncResult BeginhasOpenedBetween(SessionCxt sc, int recipientId, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasOpenedBetween", new object[] {
                        sc,
                        recipientId,
                        mailingId,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the paired request.
        /// </summary>
        public bool EndhasOpenedBetween(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Date-ranged form of hasClicked, with the same five-value layout as hasOpenedBetween.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasClickedBetweenReturn")]
        public bool hasClickedBetween(SessionCxt sc, int recipientId, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // The order is recipientId, mailingId, startDate, endDate.
            object[] results = this.Invoke("hasClickedBetween", new object[] {
                        sc,
                        recipientId,
                        mailingId,
                        startDate,
                        endDate});
            // The result is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of hasClickedBetween.
        /// </summary>
        public System.IAsyncResult BeginhasClickedBetween(SessionCxt sc, int recipientId, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasClickedBetween", new object[] {
                        sc,
                        recipientId,
                        mailingId,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the paired request.
        /// </summary>
        public bool EndhasClickedBetween(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Date-ranged form of hasBounced.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("hasBouncedBetweenReturn")]
        public bool hasBouncedBetween(SessionCxt sc, int recipientId, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate) {
            // Same five values in the same order as the other Between checks.
            object[] results = this.Invoke("hasBouncedBetween", new object[] {
                        sc,
                        recipientId,
                        mailingId,
                        startDate,
                        endDate});
            // The result is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of hasBouncedBetween.
        /// </summary>
        public System.IAsyncResult BeginhasBouncedBetween(SessionCxt sc, int recipientId, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hasBouncedBetween", new object[] {
                        sc,
                        recipientId,
                        mailingId,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the paired request.
        /// </summary>
        public bool EndhasBouncedBetween(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes a long sending id and returns a row-set type instead of a plain array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findIndividualSendingsReturn")]
        public IndividualSendingRowSetData findIndividualSendings(SessionCxt sc, long sendingId) {
            // The sending id is boxed as Int64 and encoded as a long.
            object[] results = this.Invoke("findIndividualSendings", new object[] {
                        sc,
                        sendingId});
            return ((IndividualSendingRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findIndividualSendings.
        /// </summary>
        public System.IAsyncResult BeginfindIndividualSendings(SessionCxt sc, long sendingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findIndividualSendings", new object[] {
                        sc,
                        sendingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to IndividualSendingRowSetData.
        /// </summary>
        public IndividualSendingRowSetData EndfindIndividualSendings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IndividualSendingRowSetData)(results[0]));
        }
        
        /// <summary>
        /// The int array is written as a SOAP-encoded array. A null array is sent as nil and an
        /// empty array as an array with no items; the two are distinct on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findSendingRecipientsReturn")]
        public SendingRecipientRowSetData findSendingRecipients(SessionCxt sc, long sendingId, string recCtxRefId, int[] attrs) {
            // The order is sendingId, recCtxRefId, attrs. The string and the array are passed
            // through without validation.
            object[] results = this.Invoke("findSendingRecipients", new object[] {
                        sc,
                        sendingId,
                        recCtxRefId,
                        attrs});
            return ((SendingRecipientRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of findSendingRecipients. The attrs array is serialized when the
        /// request is built, so changing it after this returns may or may not affect the request
        /// and should be avoided.
        /// </summary>
        public System.IAsyncResult BeginfindSendingRecipients(SessionCxt sc, long sendingId, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("findSendingRecipients", new object[] {
                        sc,
                        sendingId,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the completed response to SendingRecipientRowSetData.
        /// </summary>
        public SendingRecipientRowSetData EndfindSendingRecipients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingRecipientRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Returns a single SendingReportData for one sending id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://sending.apiservice.xpro.zaltetia.com", ResponseNamespace="http://sending.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchSendingReportDataReturn")]
        public SendingReportData fetchSendingReportData(SessionCxt sc, long sendingId) {
            // Only the session and the long sending id are sent.
            object[] results = this.Invoke("fetchSendingReportData", new object[] {
                        sc,
                        sendingId});
            return ((SendingReportData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of fetchSendingReportData.
        /// </summary>
        public System.IAsyncResult BeginfetchSendingReportData(SessionCxt sc, long sendingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSendingReportData", new object[] {
                        sc,
                        sendingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the SendingReportData from the paired request. It is null if the service sends
        /// nil.
        /// </summary>
        public SendingReportData EndfetchSendingReportData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendingReportData)(results[0]));
        }
    }
}
