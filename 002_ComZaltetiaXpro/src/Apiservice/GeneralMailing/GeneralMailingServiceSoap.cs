/*
 * SOAP RPC client for the general mailing service. executeQuery sends the session context and a
 * set of names and gets back a ResultSetData whose remoteRefId names a result held on the server.
 * fetchBOs takes that remoteRefId with an index and a direction to read further mailings. Each
 * call puts the session context first.
 */
namespace Com.Zaltetia.Xpro.Apiservice.GeneralMailing {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GeneralMailingServiceSoapBinding", Namespace="http://generalmailing.apiservice.xpro.zaltetia.com")]
    public class GeneralMailingServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GeneralMailingServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "GeneralMailingService";
        }
        
        /// <summary>
        /// The mailings whose name is one of names; the answer holds the first page.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://generalmailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://generalmailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("executeQueryReturn")]
        public ResultSetData executeQuery(SessionCxt sc, string[] names) {
            // Invoke serializes these values in array order as the RPC parameters, so their order
            // must match the server operation's parameter list.
            object[] results = this.Invoke("executeQuery", new object[] {
                        sc,
                        names});
            return ((ResultSetData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://generalmailing.apiservice.xpro.zaltetia.com", ResponseNamespace="http://generalmailing.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchBOsReturn")]
        public GeneralMailingData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction) {
            object[] results = this.Invoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // If the response carries no array, the cast passes null through rather than failing,
            // so check before iterating.
            return ((GeneralMailingData[])(results[0]));
        }
    }
}
