/*
 * SOAP client proxy for the resource service, bound to its namespace and pointed at the
 * ResourceService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Resource {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ResourceServiceSoapBinding", Namespace="http://resource.apiservice.xpro.zaltetia.com")]
    public class ResourceServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ResourceServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "ResourceService";
        }
    }
}
