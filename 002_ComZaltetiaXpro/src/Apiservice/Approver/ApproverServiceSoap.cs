/*
 * Sets up the SOAP HTTP client of the Approver service at the base URL plus "ApproverService"; no
 * operations are declared on it.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Approver {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApproverServiceSoapBinding", Namespace="http://approver.apiservice.xpro.zaltetia.com")]
    public class ApproverServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ApproverServiceSoap(string baseUrl) {
            this.Url = baseUrl + "ApproverService";
        }
    }
}
