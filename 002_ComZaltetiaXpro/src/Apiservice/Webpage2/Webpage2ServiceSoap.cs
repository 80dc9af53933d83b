/*
 * Client proxy for the webpage2 SOAP service. get loads one WebpageData by id. selectAll,
 * selectBySubType and their Jsps and Forms variants each return a ResultSetData. fetch reads
 * WebpageData rows from a result set named by a remoteRefId, starting at an index and going in a
 * direction. Unlike the unsubscriber proxy, every call passes a SessionCxt object instead of a
 * session id string. Each of the eight operations has a blocking form and a Begin/End pair.
 * ResultSetData carries the reference id, a size, a data array and typedIndices.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Webpage2 {
   using System.Xml.Serialization;


   /// <remarks/>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Web.Services.WebServiceBindingAttribute(Name="Webpage2ServiceSoapBinding", Namespace="http://webpage2.apiservice.xpro.zaltetia.com")]
   public class Webpage2ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Appends the service path directly to baseUrl, so baseUrl must already end with its
        /// separator.
        /// </summary>
        public Webpage2ServiceSoap(string baseUrl) {
            this.Url = baseUrl + "Webpage2Service";
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData get(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, int id) {
            // Arguments go out in array order as the RPC parameters sc and id. The SessionCxt is
            // serialized as a SOAP-encoded object, not as a plain string.
            object[] results = this.Invoke("get", new object[] {
                        sc,
                        id});
            // The returned type is the WebpageData from the Webpage namespace, the same element
            // type that fetch returns.
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult Beginget(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            // Starts get without blocking. The callback runs on completion, and asyncState comes
            // back as the result's AsyncState.
            return this.BeginInvoke("get", new object[] {
                        sc,
                        id}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData Endget(System.IAsyncResult asyncResult) {
            // Takes the IAsyncResult from Beginget. EndInvoke waits if the call is still running
            // and rethrows a SOAP fault as SoapException.
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData selectAll(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc) {
            // Sends only the session context. The remoteRefId of the returned ResultSetData is a
            // string of the kind that fetch takes.
            object[] results = this.Invoke("selectAll", new object[] {
                        sc});
            // The cast targets the Webpage2 ResultSetData declared in this file, which also has
            // typedIndices, not the TriggerMailing type of the same name.
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginselectAll(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            // Carries the same single argument as selectAll, sent without waiting for the reply.
            return this.BeginInvoke("selectAll", new object[] {
                        sc}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData EndselectAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectBySubTypeReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData selectBySubType(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string subType) {
            // subType is the only filter argument. selectJspsBySubType and selectFormsBySubType
            // take the same string under separate operation names.
            object[] results = this.Invoke("selectBySubType", new object[] {
                        sc,
                        subType});
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginselectBySubType(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string subType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectBySubType", new object[] {
                        sc,
                        subType}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData EndselectBySubType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllJspsReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData selectAllJsps(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc) {
            // Same request shape as selectAll; only the operation name in the SOAP message
            // differs.
            object[] results = this.Invoke("selectAllJsps", new object[] {
                        sc});
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginselectAllJsps(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectAllJsps", new object[] {
                        sc}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData EndselectAllJsps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllFormsReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData selectAllForms(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc) {
            // The request again carries only sc. selectAll, selectAllJsps and this call differ
            // only in the operation invoked.
            object[] results = this.Invoke("selectAllForms", new object[] {
                        sc});
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginselectAllForms(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectAllForms", new object[] {
                        sc}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData EndselectAllForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectJspsBySubTypeReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData selectJspsBySubType(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string subType) {
            // Pairs the Jsps operation with a subtype string, sent in the order sc, then subType.
            object[] results = this.Invoke("selectJspsBySubType", new object[] {
                        sc,
                        subType});
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginselectJspsBySubType(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string subType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectJspsBySubType", new object[] {
                        sc,
                        subType}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData EndselectJspsBySubType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectFormsBySubTypeReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData selectFormsBySubType(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string subType) {
            // Pairs the Forms operation with a subtype string, sent in the same order as
            // selectJspsBySubType.
            object[] results = this.Invoke("selectFormsBySubType", new object[] {
                        sc,
                        subType});
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginselectFormsBySubType(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string subType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("selectFormsBySubType", new object[] {
                        sc,
                        subType}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData EndselectFormsBySubType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage2.ResultSetData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData[] fetch(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string remoteRefId, int index, int direction) {
            // index and direction position the read inside the result set named by remoteRefId.
            // How many rows come back is not set by this request.
            object[] results = this.Invoke("fetch", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // Returns WebpageData rows directly, without the size or typedIndices that a
            // ResultSetData carries.
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult Beginfetch(Com.Zaltetia.Xpro.Apiservice.SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            // Sends the same four arguments as fetch, in the same order, without blocking.
            return this.BeginInvoke("fetch", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData[] Endfetch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast throws InvalidCastException if the reply element deserializes to anything
            // other than a WebpageData array.
            return ((Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData[])(results[0]));
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://webpage2.apiservice.xpro.zaltetia.com")]
    public class ResultSetData {
        /// <remarks/>
        public string remoteRefId;

        /// <remarks/>
        public int size;

        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Webpage.WebpageData[] data;

        /// <remarks/>
        public int[] typedIndices;
    }
}
