/*
 * SOAP client proxy for the reporting service, bound to its namespace and pointed at the
 * ReportingService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Reporting {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportingServiceSoapBinding", Namespace="http://reporting.apiservice.xpro.zaltetia.com")]
    public class ReportingServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ReportingServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "ReportingService";
        }
    }
}
