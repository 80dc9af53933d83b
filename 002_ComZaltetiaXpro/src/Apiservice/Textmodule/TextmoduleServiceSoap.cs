/*
 * SOAP client proxy for the text module service, bound to its namespace and pointed at the
 * TextmoduleService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Textmodule {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TextmoduleServiceSoapBinding", Namespace="http://textmodule.apiservice.xpro.zaltetia.com")]
    public class TextmoduleServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TextmoduleServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "TextmoduleService";
        }
    }
}
