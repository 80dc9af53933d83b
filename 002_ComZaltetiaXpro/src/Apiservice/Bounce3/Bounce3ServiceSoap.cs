/*
 * SOAP RPC client of the Bounce3 service. selectByMailingId opens a bounce result set on the
 * server for a mailing and returns it in Bounce namespace types. fetchBOs then reads further pages
 * of that set by its remote reference id, a start index and a direction.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Bounce3 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Bounce3ServiceSoapBinding", Namespace="http://bounce3.apiservice.xpro.zaltetia.com")]
    public class Bounce3ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Bounce3ServiceSoap(string baseUrl) {
            // The service name is appended as is, so baseUrl has to end where the service name
            // begins, for example with a slash.
            this.Url = baseUrl + "Bounce3Service";
        }
        
        /// <summary>
        /// The bounces of a mailing; the answer holds the first page.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://bounce3.apiservice.xpro.zaltetia.com", ResponseNamespace="http://bounce3.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectByMailingIdReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Bounce.ResultSetData selectByMailingId(SessionCxt sc, int mailingId) {
            object[] results = this.Invoke("selectByMailingId", new object[] {
                        sc,
                        mailingId});
            return ((Com.Zaltetia.Xpro.Apiservice.Bounce.ResultSetData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://bounce3.apiservice.xpro.zaltetia.com", ResponseNamespace="http://bounce3.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchBOsReturn")]
        public Com.Zaltetia.Xpro.Apiservice.Bounce.BounceData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction) {
            object[] results = this.Invoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // Invoke returns the answer's values in an object array; element 0 is the return
            // value, cast to the declared type.
            return ((Com.Zaltetia.Xpro.Apiservice.Bounce.BounceData[])(results[0]));
        }
    }
}
