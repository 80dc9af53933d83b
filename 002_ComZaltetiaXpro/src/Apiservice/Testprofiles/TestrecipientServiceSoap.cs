/*
 * SOAP client proxy bound to the testrecipient namespace and pointed at the TestrecipientService
 * endpoint below the base address.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Testprofiles {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TestrecipientServiceSoapBinding", Namespace="http://testrecipient.apiservice.xpro.zaltetia.com")]
    public class TestrecipientServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TestrecipientServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "TestrecipientService";
        }
    }
}
