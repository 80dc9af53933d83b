namespace Com.Zaltetia.Xpro.Apiservice.Inbox {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InboxServiceSoapBinding", Namespace="http://inbox.apiservice.xpro.zaltetia.com")]
    public class InboxServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Only the endpoint is fixed here. baseUrl must end with the separator before the service
        /// name.
        /// </summary>
        public InboxServiceSoap(string baseUrl) {
            this.Url = baseUrl + "InboxService";
        }
    }
}
