/*
 * SOAP client proxy for the property service, bound to its namespace and pointed at the
 * PropertyService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Property {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PropertyServiceSoapBinding", Namespace="http://property.apiservice.xpro.zaltetia.com")]
    public class PropertyServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public PropertyServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "PropertyService";
        }
    }
}
