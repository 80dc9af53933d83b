/*
 * SOAP client proxy for the split test service, bound to its namespace and pointed at the
 * SplitTestService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.SplitTest {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SplitTestServiceSoapBinding", Namespace="http://splittest.apiservice.xpro.zaltetia.com")]
    public class SplitTestServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SplitTestServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "SplitTestService";
        }
    }
}
