/*
 * SOAP client proxy for the mailing template service, bound to its namespace and pointed at the
 * MailingTemplateService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.MailingTemplate {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MailingTemplateServiceSoapBinding", Namespace="http://mailingtemplate.apiservice.xpro.zaltetia.com")]
    public class MailingTemplateServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MailingTemplateServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "MailingTemplateService";
        }
    }
}
