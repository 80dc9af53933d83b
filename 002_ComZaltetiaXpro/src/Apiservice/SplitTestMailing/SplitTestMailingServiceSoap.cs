/*
 * SOAP client proxy for the split test mailing service, bound to its namespace and pointed at the
 * SplitTestMailingService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.SplitTestMailing {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SplitTestMailingServiceSoapBinding", Namespace="http://splittestmailing.apiservice.xpro.zaltetia.com")]
    public class SplitTestMailingServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SplitTestMailingServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "SplitTestMailingService";
        }
    }
}
