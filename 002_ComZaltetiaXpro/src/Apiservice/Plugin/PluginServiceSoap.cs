/*
 * SOAP client proxy for the plugin service, bound to its namespace and pointed at the
 * PluginService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Plugin {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PluginServiceSoapBinding", Namespace="http://plugin.apiservice.xpro.zaltetia.com")]
    public class PluginServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public PluginServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "PluginService";
        }
    }
}
