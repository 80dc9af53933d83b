/*
 * Sets up the SOAP HTTP client of the Blacklist service at the base URL plus "BlacklistService";
 * no operations are declared on it.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Blacklist {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BlacklistServiceSoapBinding", Namespace="http://blacklist.apiservice.xpro.zaltetia.com")]
    public class BlacklistServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public BlacklistServiceSoap(string baseUrl) {
            this.Url = baseUrl + "BlacklistService";
        }
    }
}
