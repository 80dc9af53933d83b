namespace Com.Zaltetia.Xpro.Apiservice.List {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ListServiceSoapBinding", Namespace="http://list.apiservice.xpro.zaltetia.com")]
    public class ListServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ListServiceSoap(string baseUrl) {
            this.Url = baseUrl + "ListService";
        }
    }
}
