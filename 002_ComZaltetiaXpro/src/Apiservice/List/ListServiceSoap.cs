/*
 * SOAP RPC client and encoded types for the mailing list service. Every call sends the session
 * context first. selectAll opens a result on the server and returns a ResultSetData; fetchBOs
 * reads further ListContextData entries from that result's remoteRefId by index and direction.
 * findByName and create each work on a single list, found by its name or stored by the server.
 */
namespace Com.Zaltetia.Xpro.Apiservice.List {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ListServiceSoapBinding", Namespace="http://list.apiservice.xpro.zaltetia.com")]
    public class ListServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ListServiceSoap(string baseUrl) {
            // The name is appended with no separator, so baseUrl must end in '/' or the name runs
            // into its last segment.
            this.Url = baseUrl + "ListService";
        }
        
        /// <summary>
        /// All lists, held on the server under the returned remoteRefId; data may carry the first
        /// page, fetchBOs reads the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://list.apiservice.xpro.zaltetia.com", ResponseNamespace="http://list.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectAllReturn")]
        public ResultSetData selectAll(SessionCxt sc) {
            object[] results = this.Invoke("selectAll", new object[] {
                        sc});
            return ((ResultSetData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://list.apiservice.xpro.zaltetia.com", ResponseNamespace="http://list.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchBOsReturn")]
        public ListContextData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction) {
            // remoteRefId must be one returned by an earlier selectAll; index and direction are
            // passed on unchanged.
            object[] results = this.Invoke("fetchBOs", new object[] {
                        sc,
                        remoteRefId,
                        index,
                        direction});
            // A nil reply passes through this cast as null.
            return ((ListContextData[])(results[0]));
        }
        
        /// <summary>
        /// The list of exactly this name, or null when there is none.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://list.apiservice.xpro.zaltetia.com", ResponseNamespace="http://list.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("findByNameReturn")]
        public ListContextData findByName(SessionCxt sc, string name) {
            object[] results = this.Invoke("findByName", new object[] {
                        sc,
                        name});
            return ((ListContextData)(results[0]));
        }
        
        /// <summary>
        /// Stores a new standard list; the answer carries the id the server gave it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://list.apiservice.xpro.zaltetia.com", ResponseNamespace="http://list.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("createReturn")]
        public ListContextData create(SessionCxt sc, ListContextData data) {
            // The reply is a newly deserialized object, not data itself, so take the assigned id
            // from the return value; data keeps whatever id it was sent with.
            object[] results = this.Invoke("create", new object[] {
                        sc,
                        data});
            return ((ListContextData)(results[0]));
        }
    }
    
    /// <summary>
    /// SOAP-encoded list record: id is the server's key, and name is the text that findByName
    /// matches exactly.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ListContextData", "http://list.apiservice.xpro.zaltetia.com")]
    public class ListContextData {
        
        public int id;
        
        public string name;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://list.apiservice.xpro.zaltetia.com")]
    public class ResultSetData {
        
        /// <summary>
        /// Handle of the result held on the server; fetchBOs takes it to read further pages.
        /// </summary>
        public string remoteRefId;
        
        public int size;
        
        public ListContextData[] data;
    }
}
