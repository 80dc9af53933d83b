/*
 * SOAP client proxy for the tracking permission service, bound to its namespace and pointed at the
 * TrackingPermissionService endpoint.
 */
namespace Com.Zaltetia.Xpro.Apiservice.TrackingPermission {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TrackingPermissionServiceSoapBinding", Namespace="http://trackingpermission.apiservice.xpro.zaltetia.com")]
    public class TrackingPermissionServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public TrackingPermissionServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/'.
            this.Url = baseUrl + "TrackingPermissionService";
        }
    }
}
