/*
 * Client proxy that calls a remote SOAP service over HTTP to read link and click records, filtered
 * by mailing, link, recipient, link name or time. Each remote operation comes in three forms: a
 * blocking call, and a Begin/End pair for asynchronous use. Every form packs a session context and
 * its filter values into an object array in parameter order. The SoapHttpClientProtocol base class
 * serializes that array with SOAP RPC encoding into the namespace named in the attributes, posts
 * it to Url and returns the decoded response parts. Url is set in the constructor and read by
 * every call, and each Begin call must be finished by its matching End call.
 */
namespace Com.Zaltetia.Xpro.Apiservice.DataAccess4 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these thin wrappers. WebServiceBinding
    /// names the binding and its namespace. Each SoapInclude registers a type the serializer may
    /// meet where only a base or object type is declared, so it can write and read that type with
    /// an xsi:type marker. ClickDTO and LinkDTO are among them, and they are also the element types
    /// of the fetchClick and fetchLink results. Any other derived type that travels in these
    /// messages has to be listed here for the serializer to know it.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="DataAccess4ServiceSoapBinding", Namespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
    [SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TDate))]
    [SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TDouble))]
    [SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TInteger))]
    [SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TTime))]
    [SoapIncludeAttribute(typeof(ClickDTO))]
    [SoapIncludeAttribute(typeof(LinkDTO))]
    public class DataAccess4ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The base URL is the only thing this constructor takes. Timeouts, credentials and other
        /// transport settings keep the SoapHttpClientProtocol defaults until the caller sets them
        /// on the instance before the first call.
        /// </summary>
        public DataAccess4ServiceSoap(string baseUrl) {
            // Plain concatenation with no separator added, so the base must end with a slash. For
            // example, a base ending in "/services/" gives ".../services/DataAccess4Service",
            // while ".../services" gives ".../servicesDataAccess4Service". A null base yields just
            // "DataAccess4Service", because C# concatenation treats null as empty.
            this.Url = baseUrl + "DataAccess4Service";
        }

        /// <summary>
        /// The empty action string sends each request with an empty SOAPAction header. RPC style
        /// wraps the parameters in an element named after the method, in RequestNamespace. The
        /// return attribute tells the deserializer which response element, here
        /// selectByMailingReturn, to read as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByMailingReturn")]
        public LinkRowSetData selectLinkByMailingRequest(SessionCxt sc, int mailingId) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay equal to the C# method name. The array order must follow the declared parameter
            // order. The call blocks until the HTTP response is read, throws SoapException when
            // the service answers with a SOAP fault, and lets transport errors propagate.
            object[] results = this.Invoke("selectLinkByMailingRequest", new object[] {
                        sc,
                        mailingId});
            // results[0] is the return part, already deserialized into the method's declared
            // return type. If a caller gets an object of a different type, the cast throws
            // InvalidCastException.
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. BeginInvoke finds the metadata of
        /// selectLinkByMailingRequest through the shared name string, runs callback when the
        /// response arrives and exposes asyncState through the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginselectLinkByMailingRequest(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            // Same name and argument order as the blocking call. The callback and asyncState are
            // kept locally by BeginInvoke and never go on the wire.
            return this.BeginInvoke("selectLinkByMailingRequest", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginselectLinkByMailingRequest. EndInvoke blocks if
        /// the response has not arrived yet, and rethrows any fault or transport error raised
        /// during the call.
        /// </summary>
        public LinkRowSetData EndselectLinkByMailingRequest(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same object[] layout as Invoke, with the return value at index
            // 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Same wire shape as selectLinkByMailingRequest, down to the response element name
        /// selectByMailingReturn. Only the operation name sent in the request differs, so the
        /// service alone decides which links the returned set holds.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByMailingReturn")]
        public LinkRowSetData selectPermanentLinkByMailingRequest(SessionCxt sc, int mailingId) {
            // The string names this C# method, not the response element, because Invoke resolves
            // its metadata by method name.
            object[] results = this.Invoke("selectPermanentLinkByMailingRequest", new object[] {
                        sc,
                        mailingId});
            // The return part is read from selectByMailingReturn and cast to LinkRowSetData, as in
            // the other by-mailing link queries.
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous start for the permanent-link query. Finish it with
        /// EndselectPermanentLinkByMailingRequest, passing the IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginselectPermanentLinkByMailingRequest(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectPermanentLinkByMailingRequest", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// A result from another Begin method would be decoded with that method's metadata, and the
        /// cast here could then fail, so always pair it with its own Begin call.
        /// </summary>
        public LinkRowSetData EndselectPermanentLinkByMailingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Selects links by a single link id. The response part is read from the element
        /// selectByLinkReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByLinkReturn")]
        public LinkRowSetData selectLinkByLinkRequest(SessionCxt sc, int linkId) {
            // linkId is an int value type, so it is always sent. This proxy applies no range check
            // to it; zero or negative values go to the service unchanged.
            object[] results = this.Invoke("selectLinkByLinkRequest", new object[] {
                        sc,
                        linkId});
            // The cast assumes the response part decoded as LinkRowSetData, the declared return
            // type.
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of selectLinkByLinkRequest. The same two arguments are captured in a
        /// new array at call time.
        /// </summary>
        public System.IAsyncResult BeginselectLinkByLinkRequest(SessionCxt sc, int linkId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectLinkByLinkRequest", new object[] {
                        sc,
                        linkId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectLinkByLinkRequest. It waits for the response if needed and surfaces
        /// any error from the call.
        /// </summary>
        public LinkRowSetData EndselectLinkByLinkRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Selects links by a recipient number passed as an int. The response element is
        /// selectByRecipientReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByRecipientReturn")]
        public LinkRowSetData selectLinkByRecipientRequest(SessionCxt sc, int recipient) {
            // The arguments go into the array in the order session, then recipient, matching the
            // declared parameters that the serializer maps by position.
            object[] results = this.Invoke("selectLinkByRecipientRequest", new object[] {
                        sc,
                        recipient});
            // The response part is decoded as LinkRowSetData and returned without further checks.
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts the recipient query asynchronously. Pass the returned IAsyncResult to
        /// EndselectLinkByRecipientRequest.
        /// </summary>
        public System.IAsyncResult BeginselectLinkByRecipientRequest(SessionCxt sc, int recipient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectLinkByRecipientRequest", new object[] {
                        sc,
                        recipient}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the recipient query and returns the decoded link set, or rethrows the call's
        /// error.
        /// </summary>
        public LinkRowSetData EndselectLinkByRecipientRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Selects links by name. Unlike the id-based queries, the argument is a string and the
        /// result type is ExtendedLinkRowSetData, read from the element selectByLinkNameReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByLinkNameReturn")]
        public ExtendedLinkRowSetData selectLinkByLinkNameRequest(SessionCxt sc, string linkname) {
            // linkname is sent as a SOAP-encoded string. A null or empty value is passed to the
            // serializer without any check here.
            object[] results = this.Invoke("selectLinkByLinkNameRequest", new object[] {
                        sc,
                        linkname});
            // The serializer builds the return value from this method's declared return type, so
            // this cast must keep matching that type.
            return ((ExtendedLinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the link-name query, with the same two arguments in the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginselectLinkByLinkNameRequest(SessionCxt sc, string linkname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectLinkByLinkNameRequest", new object[] {
                        sc,
                        linkname}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginselectLinkByLinkNameRequest. It returns the extended link set
        /// or rethrows the call's failure.
        /// </summary>
        public ExtendedLinkRowSetData EndselectLinkByLinkNameRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExtendedLinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// The permanent-link counterpart of the link-name query. It shares the response element
        /// name selectByLinkNameReturn and the ExtendedLinkRowSetData result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByLinkNameReturn")]
        public ExtendedLinkRowSetData selectPermanentLinkByLinkNameRequest(SessionCxt sc, string linkname) {
            // The operation name is the only wire-level difference from
            // selectLinkByLinkNameRequest.
            object[] results = this.Invoke("selectPermanentLinkByLinkNameRequest", new object[] {
                        sc,
                        linkname});
            // The return part is decoded into ExtendedLinkRowSetData, the declared return type,
            // and cast to it here.
            return ((ExtendedLinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start for the permanent link-name query.
        /// </summary>
        public System.IAsyncResult BeginselectPermanentLinkByLinkNameRequest(SessionCxt sc, string linkname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectPermanentLinkByLinkNameRequest", new object[] {
                        sc,
                        linkname}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectPermanentLinkByLinkNameRequest and returns its decoded result.
        /// </summary>
        public ExtendedLinkRowSetData EndselectPermanentLinkByLinkNameRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExtendedLinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Combined link filter taking arrays of mailing ids, link ids, recipient ids, link names
        /// and link types, plus a TBoolean and a plain bool. The result is read from
        /// selectLinkGenericReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectLinkGenericReturn")]
        public LinkRowSetData selectLinkGeneric(SessionCxt sc, int[] mailingIds, int[] linkIds, int[] recipientIds, string[] linkNames, int[] linkTypes, Com.Zaltetia.Xpro.Api.TBoolean linkNameSet, bool permanentLinksOnly) {
            // Eight values go in declared order. The arrays and the TBoolean object are serialized
            // as given, with no check here for null or empty. permanentLinksOnly is a value type
            // and is always sent, as true or false.
            object[] results = this.Invoke("selectLinkGeneric", new object[] {
                        sc,
                        mailingIds,
                        linkIds,
                        recipientIds,
                        linkNames,
                        linkTypes,
                        linkNameSet,
                        permanentLinksOnly});
            // The result is cast to LinkRowSetData, the same type the single-criterion link
            // queries return.
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of selectLinkGeneric. The eight filter values lead, in the same order,
        /// and callback and asyncState follow.
        /// </summary>
        public System.IAsyncResult BeginselectLinkGeneric(SessionCxt sc, int[] mailingIds, int[] linkIds, int[] recipientIds, string[] linkNames, int[] linkTypes, Com.Zaltetia.Xpro.Api.TBoolean linkNameSet, bool permanentLinksOnly, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectLinkGeneric", new object[] {
                        sc,
                        mailingIds,
                        linkIds,
                        recipientIds,
                        linkNames,
                        linkTypes,
                        linkNameSet,
                        permanentLinksOnly}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the generic link query started by BeginselectLinkGeneric and returns the
        /// decoded row set.
        /// </summary>
        public LinkRowSetData EndselectLinkGeneric(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }

        /// <summary>
        /// The "New" variant of the by-mailing link query. Its parameters and response element
        /// selectByMailingReturn are the same as selectLinkByMailingRequest; only the operation
        /// name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByMailingReturn")]
        public LinkRowSetData selectNewLinkByMailingRequest(SessionCxt sc, int mailingId) {
            // The name string must match this method exactly, or Invoke cannot find the metadata
            // for the call.
            object[] results = this.Invoke("selectNewLinkByMailingRequest", new object[] {
                        sc,
                        mailingId});
            // Decoded as LinkRowSetData like the other by-mailing link queries.
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Begins the new-link-by-mailing query without blocking.
        /// </summary>
        public System.IAsyncResult BeginselectNewLinkByMailingRequest(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectNewLinkByMailingRequest", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair it with BeginselectNewLinkByMailingRequest. Any fault raised during the call is
        /// rethrown here.
        /// </summary>
        public LinkRowSetData EndselectNewLinkByMailingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Combines the "New" and "Permanent" variants of the by-mailing query. It has the same
        /// parameters and response element as the other three by-mailing link operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByMailingReturn")]
        public LinkRowSetData selectNewPermanentLinkByMailingRequest(SessionCxt sc, int mailingId) {
            // Only the operation name sets this request apart from selectNewLinkByMailingRequest.
            object[] results = this.Invoke("selectNewPermanentLinkByMailingRequest", new object[] {
                        sc,
                        mailingId});
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the new permanent-link query.
        /// </summary>
        public System.IAsyncResult BeginselectNewPermanentLinkByMailingRequest(SessionCxt sc, int mailingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectNewPermanentLinkByMailingRequest", new object[] {
                        sc,
                        mailingId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectNewPermanentLinkByMailingRequest and returns the link set.
        /// </summary>
        public LinkRowSetData EndselectNewPermanentLinkByMailingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// The "New" variant of the by-link-id query. It reads its result from selectByLinkReturn,
        /// like selectLinkByLinkRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByLinkReturn")]
        public LinkRowSetData selectNewLinkByLinkRequest(SessionCxt sc, int linkId) {
            // linkId travels as an int in second position after the session context.
            object[] results = this.Invoke("selectNewLinkByLinkRequest", new object[] {
                        sc,
                        linkId});
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start for the new-link-by-link query.
        /// </summary>
        public System.IAsyncResult BeginselectNewLinkByLinkRequest(SessionCxt sc, int linkId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectNewLinkByLinkRequest", new object[] {
                        sc,
                        linkId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call begun by BeginselectNewLinkByLinkRequest, waiting if necessary.
        /// </summary>
        public LinkRowSetData EndselectNewLinkByLinkRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// The "New" variant of the by-recipient query, with response element
        /// selectByRecipientReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByRecipientReturn")]
        public LinkRowSetData selectNewLinkByRecipientRequest(SessionCxt sc, int recipient) {
            // The recipient number follows the session context, as in
            // selectLinkByRecipientRequest.
            object[] results = this.Invoke("selectNewLinkByRecipientRequest", new object[] {
                        sc,
                        recipient});
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts the new-link-by-recipient query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginselectNewLinkByRecipientRequest(SessionCxt sc, int recipient, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectNewLinkByRecipientRequest", new object[] {
                        sc,
                        recipient}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the new-link-by-recipient query and returns the decoded link set.
        /// </summary>
        public LinkRowSetData EndselectNewLinkByRecipientRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkRowSetData)(results[0]));
        }
        
        /// <summary>
        /// First of the click queries. These take recCtxRefId and an int array attrs as trailing
        /// arguments, and return ClickRowSetData from an element named after the filter, here
        /// selectClickByMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByMailingReturn")]
        public ClickRowSetData selectClickByMailingRequest(SessionCxt sc, int mailingId, string recCtxRefId, int[] attrs) {
            // Four arguments in order: session, mailing id, recCtxRefId, attrs. The string and the
            // array are passed as given, so null values reach the serializer unchanged.
            object[] results = this.Invoke("selectClickByMailingRequest", new object[] {
                        sc,
                        mailingId,
                        recCtxRefId,
                        attrs});
            // The return part is decoded as ClickRowSetData, the declared type for every click
            // query in this class.
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the clicks-by-mailing query. The four request values come before
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginselectClickByMailingRequest(SessionCxt sc, int mailingId, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByMailingRequest", new object[] {
                        sc,
                        mailingId,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair it with BeginselectClickByMailingRequest. It returns the click row set or rethrows
        /// the call's error.
        /// </summary>
        public ClickRowSetData EndselectClickByMailingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Click query keyed by a single link id. The result comes from selectClickByLinkReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByLinkReturn")]
        public ClickRowSetData selectClickByLinkRequest(SessionCxt sc, int linkId, string recCtxRefId, int[] attrs) {
            // Same layout as the by-mailing click query, with linkId in second position.
            object[] results = this.Invoke("selectClickByLinkRequest", new object[] {
                        sc,
                        linkId,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts the clicks-by-link query without blocking.
        /// </summary>
        public System.IAsyncResult BeginselectClickByLinkRequest(SessionCxt sc, int linkId, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByLinkRequest", new object[] {
                        sc,
                        linkId,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByLinkRequest and returns its click row set.
        /// </summary>
        public ClickRowSetData EndselectClickByLinkRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Click query keyed by recipient. The result comes from selectClickByRecipientReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientReturn")]
        public ClickRowSetData selectClickByRecipientRequest(SessionCxt sc, int recipient, string recCtxRefId, int[] attrs) {
            // The recipient number takes the second slot, followed by recCtxRefId and attrs.
            object[] results = this.Invoke("selectClickByRecipientRequest", new object[] {
                        sc,
                        recipient,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the clicks-by-recipient query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientRequest(SessionCxt sc, int recipient, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientRequest", new object[] {
                        sc,
                        recipient,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the clicks-by-recipient call and decodes the result.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Narrows clicks to one recipient within one mailing. Both ids are ints, and the response
        /// element is selectClickByRecipientMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientMailingReturn")]
        public ClickRowSetData selectClickByRecipientMailingRequest(SessionCxt sc, int recipient, int mailingId, string recCtxRefId, int[] attrs) {
            // Recipient comes before mailingId in the array. Swapping them would still serialize,
            // because both are ints, but it would send the values under the wrong parameter names.
            object[] results = this.Invoke("selectClickByRecipientMailingRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the recipient-plus-mailing click query, with the same five values
        /// in the same order.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientMailingRequest(SessionCxt sc, int recipient, int mailingId, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientMailingRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair it with BeginselectClickByRecipientMailingRequest to get the click row set.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientMailingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Time-window version of the clicks-by-mailing query. It takes a start and an end
        /// TDatetime and still reads its result from selectClickByMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByMailingReturn")]
        public ClickRowSetData selectClickByMailingBetweenRequest(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs) {
            // Six values: session, mailing id, startDate, endDate, recCtxRefId, attrs. Both date
            // objects are serialized as given; this proxy neither checks that start precedes end
            // nor rejects null.
            object[] results = this.Invoke("selectClickByMailingBetweenRequest", new object[] {
                        sc,
                        mailingId,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the between-dates mailing click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByMailingBetweenRequest(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByMailingBetweenRequest", new object[] {
                        sc,
                        mailingId,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByMailingBetweenRequest and returns its click rows.
        /// </summary>
        public ClickRowSetData EndselectClickByMailingBetweenRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// One-sided time filter on clicks for a mailing, taking a single searchDate. It shares the
        /// response element selectClickByMailingReturn with the other mailing click queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByMailingReturn")]
        public ClickRowSetData selectClickByMailingBeforeRequest(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // searchDate sits between the mailing id and recCtxRefId. The name string alone tells
            // it apart from selectClickByMailingAfterRequest, which has an identical argument
            // list.
            object[] results = this.Invoke("selectClickByMailingBeforeRequest", new object[] {
                        sc,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start for the before-date mailing click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByMailingBeforeRequest(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByMailingBeforeRequest", new object[] {
                        sc,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the before-date mailing click call and returns the decoded rows.
        /// </summary>
        public ClickRowSetData EndselectClickByMailingBeforeRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Mirror of selectClickByMailingBeforeRequest under a different operation name. It has the
        /// same parameters and response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByMailingReturn")]
        public ClickRowSetData selectClickByMailingAfterRequest(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // Shares its argument array shape with the Before call, so a wrong operation name here
            // would go unnoticed by the serializer.
            object[] results = this.Invoke("selectClickByMailingAfterRequest", new object[] {
                        sc,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the after-date mailing click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByMailingAfterRequest(SessionCxt sc, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByMailingAfterRequest", new object[] {
                        sc,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByMailingAfterRequest.
        /// </summary>
        public ClickRowSetData EndselectClickByMailingAfterRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Time-window click query keyed by link id, read from selectClickByLinkReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByLinkReturn")]
        public ClickRowSetData selectClickByLinkBetweenRequest(SessionCxt sc, int linkId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs) {
            // linkId, then startDate and endDate, then the two trailing filter values, matching
            // the declared parameters one for one.
            object[] results = this.Invoke("selectClickByLinkBetweenRequest", new object[] {
                        sc,
                        linkId,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts the between-dates link click query without blocking.
        /// </summary>
        public System.IAsyncResult BeginselectClickByLinkBetweenRequest(SessionCxt sc, int linkId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByLinkBetweenRequest", new object[] {
                        sc,
                        linkId,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the between-dates link click call and returns its rows.
        /// </summary>
        public ClickRowSetData EndselectClickByLinkBetweenRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Before-date click query keyed by link id, sharing the response element
        /// selectClickByLinkReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByLinkReturn")]
        public ClickRowSetData selectClickByLinkBeforeRequest(SessionCxt sc, int linkId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // The argument order is the same as in selectClickByLinkAfterRequest; only the name
            // string differs.
            object[] results = this.Invoke("selectClickByLinkBeforeRequest", new object[] {
                        sc,
                        linkId,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the before-date link click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByLinkBeforeRequest(SessionCxt sc, int linkId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByLinkBeforeRequest", new object[] {
                        sc,
                        linkId,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByLinkBeforeRequest.
        /// </summary>
        public ClickRowSetData EndselectClickByLinkBeforeRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// After-date click query keyed by link id.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByLinkReturn")]
        public ClickRowSetData selectClickByLinkAfterRequest(SessionCxt sc, int linkId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // Five values in declared order. searchDate is passed as a TDatetime object without
            // any check.
            object[] results = this.Invoke("selectClickByLinkAfterRequest", new object[] {
                        sc,
                        linkId,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the after-date link click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByLinkAfterRequest(SessionCxt sc, int linkId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByLinkAfterRequest", new object[] {
                        sc,
                        linkId,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the after-date link click call and decodes the click rows.
        /// </summary>
        public ClickRowSetData EndselectClickByLinkAfterRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Time-window click query keyed by recipient, read from selectClickByRecipientReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientReturn")]
        public ClickRowSetData selectClickByRecipientBetweenRequest(SessionCxt sc, int recipient, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs) {
            // recipient, startDate, endDate, recCtxRefId, attrs follow the session context in that
            // order.
            object[] results = this.Invoke("selectClickByRecipientBetweenRequest", new object[] {
                        sc,
                        recipient,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Starts the between-dates recipient click query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientBetweenRequest(SessionCxt sc, int recipient, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientBetweenRequest", new object[] {
                        sc,
                        recipient,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByRecipientBetweenRequest.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientBetweenRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Before-date click query keyed by recipient.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientReturn")]
        public ClickRowSetData selectClickByRecipientBeforeRequest(SessionCxt sc, int recipient, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // The same layout as the After variant below, distinguished only by the operation
            // name.
            object[] results = this.Invoke("selectClickByRecipientBeforeRequest", new object[] {
                        sc,
                        recipient,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the before-date recipient click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientBeforeRequest(SessionCxt sc, int recipient, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientBeforeRequest", new object[] {
                        sc,
                        recipient,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the before-date recipient click call.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientBeforeRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// After-date click query keyed by recipient, with response element
        /// selectClickByRecipientReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientReturn")]
        public ClickRowSetData selectClickByRecipientAfterRequest(SessionCxt sc, int recipient, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // searchDate follows recipient and precedes the two trailing filter values.
            object[] results = this.Invoke("selectClickByRecipientAfterRequest", new object[] {
                        sc,
                        recipient,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the after-date recipient click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientAfterRequest(SessionCxt sc, int recipient, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientAfterRequest", new object[] {
                        sc,
                        recipient,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByRecipientAfterRequest and returns the rows.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientAfterRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Adds a start and end time to the recipient-plus-mailing click filter. It reads its
        /// result from selectClickByRecipientMailingReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientMailingReturn")]
        public ClickRowSetData selectClickByRecipientMailingBetweenRequest(SessionCxt sc, int recipient, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs) {
            // Seven values: recipient and mailingId come first, then the two dates, then
            // recCtxRefId and attrs, mirroring the declared parameter order.
            object[] results = this.Invoke("selectClickByRecipientMailingBetweenRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the between-dates recipient-and-mailing click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientMailingBetweenRequest(SessionCxt sc, int recipient, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientMailingBetweenRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        startDate,
                        endDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends that call and returns the decoded click rows.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientMailingBetweenRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Before-date click query for a recipient within a mailing.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientMailingReturn")]
        public ClickRowSetData selectClickByRecipientMailingBeforeRequest(SessionCxt sc, int recipient, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // Six values in declared order. The single searchDate takes the place of the start and
            // end pair.
            object[] results = this.Invoke("selectClickByRecipientMailingBeforeRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the before-date recipient-and-mailing click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientMailingBeforeRequest(SessionCxt sc, int recipient, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientMailingBeforeRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginselectClickByRecipientMailingBeforeRequest.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientMailingBeforeRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// After-date counterpart of the previous query, with the same parameters and response
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickByRecipientMailingReturn")]
        public ClickRowSetData selectClickByRecipientMailingAfterRequest(SessionCxt sc, int recipient, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs) {
            // Only the operation name sets this apart from the Before variant.
            object[] results = this.Invoke("selectClickByRecipientMailingAfterRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the after-date recipient-and-mailing click query.
        /// </summary>
        public System.IAsyncResult BeginselectClickByRecipientMailingAfterRequest(SessionCxt sc, int recipient, int mailingId, Com.Zaltetia.Xpro.Api.TDatetime searchDate, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickByRecipientMailingAfterRequest", new object[] {
                        sc,
                        recipient,
                        mailingId,
                        searchDate,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends that call and returns its click rows.
        /// </summary>
        public ClickRowSetData EndselectClickByRecipientMailingAfterRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Combined click filter taking arrays of mailing, link, recipient and link-type ids, a
        /// date window, a long array of sending ids and the usual trailing pair. The result is read
        /// from selectClickGenericReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectClickGenericReturn")]
        public ClickRowSetData selectClickGeneric(SessionCxt sc, int[] mailingIds, int[] linkIds, int[] recipientIds, int[] linkTypes, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, long[] sendingIds, string recCtxRefId, int[] attrs) {
            // Ten values go in declared order. sendingIds is the only long[] argument, so it
            // serializes as an array of 64-bit integers. Nothing here checks any argument for null
            // or emptiness.
            object[] results = this.Invoke("selectClickGeneric", new object[] {
                        sc,
                        mailingIds,
                        linkIds,
                        recipientIds,
                        linkTypes,
                        startDate,
                        endDate,
                        sendingIds,
                        recCtxRefId,
                        attrs});
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of selectClickGeneric. The ten filter values precede callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginselectClickGeneric(SessionCxt sc, int[] mailingIds, int[] linkIds, int[] recipientIds, int[] linkTypes, Com.Zaltetia.Xpro.Api.TDatetime startDate, Com.Zaltetia.Xpro.Api.TDatetime endDate, long[] sendingIds, string recCtxRefId, int[] attrs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectClickGeneric", new object[] {
                        sc,
                        mailingIds,
                        linkIds,
                        recipientIds,
                        linkTypes,
                        startDate,
                        endDate,
                        sendingIds,
                        recCtxRefId,
                        attrs}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the generic click query and returns its decoded row set.
        /// </summary>
        public ClickRowSetData EndselectClickGeneric(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickRowSetData)(results[0]));
        }
        
        /// <summary>
        /// Returns a plain ClickDTO array instead of a row-set object. It takes a remoteRefId
        /// string plus two ints, index and direction, which are sent unchanged and read only by the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchClickReturn")]
        public ClickDTO[] fetchClick(SessionCxt sc, string remoteRefId, int index, int direction) {
            // Four values in declared order: session, remoteRefId, index, direction.
            object[] results = this.Invoke("fetchClick", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // The return part is decoded as a ClickDTO array; ClickDTO is one of the types
            // registered with SoapInclude on the class.
            return ((ClickDTO[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of fetchClick.
        /// </summary>
        public System.IAsyncResult BeginfetchClick(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClick", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginfetchClick and returns the ClickDTO array.
        /// </summary>
        public ClickDTO[] EndfetchClick(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClickDTO[])(results[0]));
        }
        
        /// <summary>
        /// Link counterpart of fetchClick. It has the same arguments but decodes a LinkDTO array
        /// from fetchLinkReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com", ResponseNamespace="http://dataaccess4.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchLinkReturn")]
        public LinkDTO[] fetchLink(SessionCxt sc, string remoteRefId, int index, int direction) {
            // remoteRefId, index and direction are sent exactly as in fetchClick.
            object[] results = this.Invoke("fetchLink", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // LinkDTO is also registered with SoapInclude, so the serializer knows the element
            // type it reads here.
            return ((LinkDTO[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of fetchLink.
        /// </summary>
        public System.IAsyncResult BeginfetchLink(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchLink", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair it with BeginfetchLink. It returns the LinkDTO array or rethrows the call's error.
        /// </summary>
        public LinkDTO[] EndfetchLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LinkDTO[])(results[0]));
        }
    }
}
