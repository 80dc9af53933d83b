/*
 * SOAP client proxy for the transformation service, bound to its namespace and pointed at the
 * TransformationService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Transformation {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TransformationServiceSoapBinding", Namespace="http://transformation.apiservice.xpro.zaltetia.com")]
    public class TransformationServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TransformationServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "TransformationService";
        }
    }
}
