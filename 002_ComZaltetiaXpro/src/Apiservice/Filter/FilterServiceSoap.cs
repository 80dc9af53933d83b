/*
 * SOAP client proxy for the filter service, bound to its namespace and pointed at the
 * FilterService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Filter {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FilterServiceSoapBinding", Namespace="http://filter.apiservice.xpro.zaltetia.com")]
    public class FilterServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public FilterServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/' or the name runs
            // into its last segment.
            this.Url = baseUrl + "FilterService";
        }
    }
}
