namespace Com.Zaltetia.Xpro.Apiservice.Bounce3 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Bounce3ServiceSoapBinding", Namespace="http://bounce3.apiservice.xpro.zaltetia.com")]
    public class Bounce3ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Bounce3ServiceSoap(string baseUrl) {
            this.Url = baseUrl + "Bounce3Service";
        }
    }
}
