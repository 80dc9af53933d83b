namespace Com.Zaltetia.Xpro.Apiservice.GeneralMailing {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GeneralMailingServiceSoapBinding", Namespace="http://generalmailing.apiservice.xpro.zaltetia.com")]
    public class GeneralMailingServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GeneralMailingServiceSoap(string baseUrl) {
            this.Url = baseUrl + "GeneralMailingService";
        }
    }
}
