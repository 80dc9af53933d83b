/*
 * Sets up the SOAP HTTP client of the DesignTemplate2 service at the base URL plus
 * "DesignTemplate2Service"; no operations are declared on it.
 */
namespace Com.Zaltetia.Xpro.Apiservice.DesignTemplate2 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DesignTemplate2ServiceSoapBinding", Namespace="http://designtemplate2.apiservice.xpro.zaltetia.com")]
    public class DesignTemplate2ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DesignTemplate2ServiceSoap(string baseUrl) {
            this.Url = baseUrl + "DesignTemplate2Service";
        }
    }
}
