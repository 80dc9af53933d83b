/*
 * Client proxy for a SOAP RPC service whose address is the constructor's base URL plus
 * "WebpageService". Each operation has a blocking method and a Begin/End pair for asynchronous
 * use. Every call packs its arguments, session context first, into an object array in parameter
 * order. It hands that array to the inherited Invoke or BeginInvoke under the operation's name.
 * The first element of the reply array is the return value, cast to WebpageData, ResultSetData or
 * WebpageData[]. The Url set once in the constructor is shared by all calls.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Webpage  {
   using System.Diagnostics;
   using System.Web.Services;
   using System.ComponentModel;
   using System.Web.Services.Protocols;
   using System;
   using System.Xml.Serialization;
   


   /// <summary>
   /// The debugger steps over these members. The binding attribute names the SOAP binding and the
   /// XML namespace that the request and response elements below also use.
   /// </summary>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Web.Services.WebServiceBindingAttribute(Name="WebpageServiceSoapBinding", Namespace="http://webpage.apiservice.xpro.zaltetia.com")]
   public class WebpageServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Url is plain string concatenation, so baseUrl needs a trailing slash: a base ending in
    /// "api/" gives "api/WebpageService", while "api" gives "apiWebpageService". A null baseUrl
    /// concatenates as empty, leaving just "WebpageService".
    /// </summary>
    public WebpageServiceSoap(string baseUrl) {
        this.Url = baseUrl+"WebpageService";
    }
    
    /// <summary>
    /// The empty action string sends an empty SOAPAction header. RPC style wraps the arguments in
    /// an element named after the operation in this namespace, and the return attribute names the
    /// reply element getReturn.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("getReturn")]
    public WebpageData get(SessionCxt sc, int id) {
        // Invoke looks up this method's SOAP metadata by the name string, so the string must equal
        // the C# method name. The array order must match the parameter order. A SOAP fault arrives
        // as a thrown SoapException, not as a value.
        object[] b = this.Invoke("get", new object[] {
                    sc,
                    id});
        // b[0] is the return value; a nil reply casts to null, so callers can receive a null
        // WebpageData.
        return ((WebpageData)(b[0]));
    }
    
    /// <summary>
    /// Sends the same get request without blocking; callback runs when the reply arrives, and
    /// asyncState comes back through the returned IAsyncResult.
    /// </summary>
    public System.IAsyncResult Beginget(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("get", new object[] {
                    sc,
                    id}, callback, asyncState);
    }
    
    /// <summary>
    /// Needs the IAsyncResult from Beginget; EndInvoke blocks until the reply is in and rethrows
    /// any fault or transport error from the call.
    /// </summary>
    public WebpageData Endget(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((WebpageData)(b[0]));
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("selectAllReturn")]
    public ResultSetData selectAll(SessionCxt sc) {
        // Only the session context is sent; all rows come back in one ResultSetData whose fields
        // are whatever the server filled in.
        object[] b = this.Invoke("selectAll", new object[] {
                    sc});
        return ((ResultSetData)(b[0]));
    }
    
    public System.IAsyncResult BeginselectAll(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("selectAll", new object[] {
                    sc}, callback, asyncState);
    }
    
    public ResultSetData EndselectAll(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((ResultSetData)(b[0]));
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("selectBySubTypeReturn")]
    public ResultSetData selectBySubType(SessionCxt sc, string subType) {
        // No check is made here on subType; it is sent as given, null included.
        object[] b = this.Invoke("selectBySubType", new object[] {
                    sc,
                    subType});
        return ((ResultSetData)(b[0]));
    }
    
    public System.IAsyncResult BeginselectBySubType(SessionCxt sc, string subType, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("selectBySubType", new object[] {
                    sc,
                    subType}, callback, asyncState);
    }
    
    public ResultSetData EndselectBySubType(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((ResultSetData)(b[0]));
    }
    
    /// <summary>
    /// Same shape as selectAll, differing only in operation name and reply element name; copying
    /// one of these blocks means changing both strings, or the call runs a different server
    /// operation.
    /// </summary>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("selectAllJspsReturn")]
    public ResultSetData selectAllJsps(SessionCxt sc) {
        object[] b = this.Invoke("selectAllJsps", new object[] {
                    sc});
        return ((ResultSetData)(b[0]));
    }
    
    public System.IAsyncResult BeginselectAllJsps(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("selectAllJsps", new object[] {
                    sc}, callback, asyncState);
    }
    
    public ResultSetData EndselectAllJsps(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((ResultSetData)(b[0]));
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("selectAllFormsReturn")]
    public ResultSetData selectAllForms(SessionCxt sc) {
        object[] b = this.Invoke("selectAllForms", new object[] {
                    sc});
        return ((ResultSetData)(b[0]));
    }
    
    public System.IAsyncResult BeginselectAllForms(SessionCxt sc, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("selectAllForms", new object[] {
                    sc}, callback, asyncState);
    }
    
    public ResultSetData EndselectAllForms(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((ResultSetData)(b[0]));
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("selectJspsBySubTypeReturn")]
    public ResultSetData selectJspsBySubType(SessionCxt sc, string subType) {
        // Mirrors selectBySubType under its own operation name; subType is passed through
        // unchanged.
        object[] b = this.Invoke("selectJspsBySubType", new object[] {
                    sc,
                    subType});
        return ((ResultSetData)(b[0]));
    }
    
    public System.IAsyncResult BeginselectJspsBySubType(SessionCxt sc, string subType, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("selectJspsBySubType", new object[] {
                    sc,
                    subType}, callback, asyncState);
    }
    
    public ResultSetData EndselectJspsBySubType(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((ResultSetData)(b[0]));
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("selectFormsBySubTypeReturn")]
    public ResultSetData selectFormsBySubType(SessionCxt sc, string subType) {
        // Same pattern again: session context and subType out, one ResultSetData back from b[0].
        object[] b = this.Invoke("selectFormsBySubType", new object[] {
                    sc,
                    subType});
        return ((ResultSetData)(b[0]));
    }
    
    public System.IAsyncResult BeginselectFormsBySubType(SessionCxt sc, string subType, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("selectFormsBySubType", new object[] {
                    sc,
                    subType}, callback, asyncState);
    }
    
    public ResultSetData EndselectFormsBySubType(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((ResultSetData)(b[0]));
    }
    
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webpage.apiservice.xpro.zaltetia.com", ResponseNamespace="http://webpage.apiservice.xpro.zaltetia.com")]
    [return: System.Xml.Serialization.SoapElementAttribute("fetchReturn")]
    public WebpageData[] fetch(SessionCxt sc, string remoteRefId, int index, int direction) {
        // Four arguments go out in this order: session context, remoteRefId, index, direction.
        // Their meaning is left to the server, and nothing is checked here.
        object[] b = this.Invoke("fetch", new object[] {
                    sc,
                    remoteRefId,
                    index,
                    direction});
        // Unlike the select calls, the reply is a bare WebpageData array, so no size or reference
        // string comes with it. A nil reply gives null, and any other type throws
        // InvalidCastException.
        return ((WebpageData[])(b[0]));
    }
    
    public System.IAsyncResult Beginfetch(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("fetch", new object[] {
                    sc,
                    remoteRefId,
                    index,
                    direction}, callback, asyncState);
    }
    
    /// <summary>
    /// Pairs only with an IAsyncResult from Beginfetch; it returns the same array, or null, as the
    /// blocking fetch.
    /// </summary>
    public WebpageData[] Endfetch(System.IAsyncResult asyncResult) {
        object[] b = this.EndInvoke(asyncResult);
        return ((WebpageData[])(b[0]));
    }
   }
}
