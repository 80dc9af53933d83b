/*
 * Client proxy for the unsubscriber SOAP service. Each of its six operations comes as a blocking
 * call plus a Begin/End pair that sends the same RPC-encoded request asynchronously. Every call
 * carries a session id string and a remoteRefId. selectUnsubscriber returns a RowSetData; the
 * other operations fetch rows by index and direction, delete or update recipients, or set a
 * subscription date. The SoapInclude attributes register TTime, TDate, TString, TDouble, TInteger
 * and TBoolean with the serializer, so values of those types can be encoded and decoded where the
 * message declares a base type.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Unsubscriber {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using Com.Zaltetia.Xpro.Apiservice.Recipient;
    
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="UnsubscriberServiceSoapBinding", Namespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TTime))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TDate))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TString))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TDouble))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TInteger))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TBoolean))]
    public class UnsubscriberServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public UnsubscriberServiceSoap(string baseUrl) {
            // The service name is appended to baseUrl with no separator, so baseUrl must already
            // end with one, such as a trailing slash.
            this.Url = baseUrl + "UnsubscriberService";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com", ResponseNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectUnsubscriberReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Recipient.RowSetData selectUnsubscriber(string sid, string remoteRefId, int listContextId, int filterId, string filter, int orderAttrId, int orderType) {
            // Invoke serializes this array, in order, as the RPC parameters, so the element order
            // must match the service's parameter order. It returns the reply's values with the
            // return value first.
            object[] results = this.Invoke("selectUnsubscriber", new object[] {
                        sid,
                        remoteRefId,
                        listContextId,
                        filterId,
                        filter,
                        orderAttrId,
                        orderType});
            // The cast throws InvalidCastException if the reply deserializes to another type.
            return ((Com.Zaltetia.Xpro.Apiservice.Recipient.RowSetData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginselectUnsubscriber(string sid, string remoteRefId, int listContextId, int filterId, string filter, int orderAttrId, int orderType, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The callback, if one is given, runs when the reply arrives, and
            // asyncState comes back as the AsyncState of the returned result.
            return this.BeginInvoke("selectUnsubscriber", new object[] {
                        sid,
                        remoteRefId,
                        listContextId,
                        filterId,
                        filter,
                        orderAttrId,
                        orderType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Recipient.RowSetData EndselectUnsubscriber(System.IAsyncResult asyncResult) {
            // Pass the IAsyncResult from BeginselectUnsubscriber. EndInvoke waits for completion
            // if needed and rethrows a SOAP fault as SoapException.
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Recipient.RowSetData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com", ResponseNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchRecipientsReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientData[] fetchRecipients(string sid, string remoteRefId, int index, int direction) {
            // index picks a position in the remote result set named by remoteRefId, and direction
            // picks the way to read from it. The number of rows returned is not a parameter of
            // this request.
            object[] results = this.Invoke("fetchRecipients", new object[] {
                        sid,
                        remoteRefId,
                        index,
                        direction});
            return ((Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfetchRecipients(string sid, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            // Sends the same four arguments as fetchRecipients, in the same order.
            return this.BeginInvoke("fetchRecipients", new object[] {
                        sid,
                        remoteRefId,
                        index,
                        direction}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientData[] EndfetchRecipients(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The length of the returned array, not any request value, tells how many rows
            // arrived.
            return ((Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com", ResponseNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("deleteRecipientsReturn")]
        public int deleteRecipients(string sid, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indexRanges) {
            // indexRanges has the TInteger array type that SelectionUtils.convertToArray builds: a
            // begin index followed by an exclusive end, so indexes 3 through 7 become 3 and 8.
            object[] results = this.Invoke("deleteRecipients", new object[] {
                        sid,
                        remoteRefId,
                        indexRanges});
            // The int is unboxed from the reply, so a missing return value throws
            // NullReferenceException instead of yielding 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteRecipients(string sid, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indexRanges, System.AsyncCallback callback, object asyncState) {
            // Encodes indexRanges exactly as the blocking deleteRecipients does.
            return this.BeginInvoke("deleteRecipients", new object[] {
                        sid,
                        remoteRefId,
                        indexRanges}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EnddeleteRecipients(System.IAsyncResult asyncResult) {
            // Blocks until the delete reply arrives, if it has not arrived yet, then unboxes the
            // int result.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com", ResponseNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateRecipientReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientDataHolder updateRecipient(string sid, string remoteRefId, Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientUpdate ru) {
            // Both ru and the returned holder are encoded by the SOAP serializer, so their public
            // fields define the message format that the service must accept.
            object[] results = this.Invoke("updateRecipient", new object[] {
                        sid,
                        remoteRefId,
                        ru});
            return ((Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientDataHolder)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginupdateRecipient(string sid, string remoteRefId, Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientUpdate ru, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("updateRecipient", new object[] {
                        sid,
                        remoteRefId,
                        ru}, callback, asyncState);
        }
        
        /// <remarks/>
        public Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientDataHolder EndupdateRecipient(System.IAsyncResult asyncResult) {
            // Completes a BeginupdateRecipient call; the cast expects a RecipientDataHolder, not a
            // bare recipient record.
            object[] results = this.EndInvoke(asyncResult);
            return ((Com.Zaltetia.Xpro.Apiservice.Recipient.RecipientDataHolder)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com", ResponseNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("setAttributeValueReturn1")]
        public bool setAttributeValue1(string sid, string remoteRefId, Com.Zaltetia.Xpro.Api.TDatetime subscriptionDate) {
            // setAttributeValue1 and setAttributeValue2 are separate operations in the SOAP
            // message. This one sends only the session id, the reference id and the date.
            object[] results = this.Invoke("setAttributeValue1", new object[] {
                        sid,
                        remoteRefId,
                        subscriptionDate});
            // Unboxing requires the reply to contain a bool return value.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttributeValue1(string sid, string remoteRefId, Com.Zaltetia.Xpro.Api.TDatetime subscriptionDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttributeValue1", new object[] {
                        sid,
                        remoteRefId,
                        subscriptionDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetAttributeValue1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com", ResponseNamespace="http://unsubscriber.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("setAttributeValueReturn2")]
        public bool setAttributeValue2(string sid, string remoteRefId, Com.Zaltetia.Xpro.Api.TDatetime subscriptionDate, Com.Zaltetia.Xpro.Api.TInteger[] indexRanges) {
            // Sends the same date as setAttributeValue1, plus a TInteger index-range array of the
            // type deleteRecipients also takes.
            object[] results = this.Invoke("setAttributeValue2", new object[] {
                        sid,
                        remoteRefId,
                        subscriptionDate,
                        indexRanges});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAttributeValue2(string sid, string remoteRefId, Com.Zaltetia.Xpro.Api.TDatetime subscriptionDate, Com.Zaltetia.Xpro.Api.TInteger[] indexRanges, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAttributeValue2", new object[] {
                        sid,
                        remoteRefId,
                        subscriptionDate,
                        indexRanges}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetAttributeValue2(System.IAsyncResult asyncResult) {
            // Completes a BeginsetAttributeValue2 call and unboxes its bool result.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
    
    
}
