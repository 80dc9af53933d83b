/*
 * Client proxy for a SOAP service that works on action records, made of one SoapHttpClientProtocol
 * subclass plus the data classes it sends and receives. Each operation has three methods: a
 * blocking one that calls Invoke and casts the first element of the result array, and a Begin/End
 * pair that starts the same operation on the async path and finishes it. Every call sends a
 * SessionCxt first. The select operation returns a ResultSetData with a remoteRefId string, and
 * fetch and removeSelection take a remoteRefId parameter of the same name.
 */
namespace Com.Zaltetia.Xpro.Apiservice.Action2 {
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these methods. The SoapInclude attributes
    /// register CommandData, TInteger and TBoolean with the SOAP-encoded serializer, so it can
    /// write and read those types inside arrays and fields.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CommandData))]
    [System.Web.Services.WebServiceBindingAttribute(Name="Action2ServiceSoapBinding", Namespace="http://action2.apiservice.xpro.zaltetia.com")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TInteger))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Com.Zaltetia.Xpro.Api.TBoolean))]
    public class Action2ServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The service name is appended with no separator, so baseUrl must already end with the
        /// path separator. Without it, "Action2Service" is glued onto the last path segment and a
        /// different endpoint is called.
        /// </summary>
        public Action2ServiceSoap(string baseUrl) {
			this.Url = baseUrl + "Action2Service";
        }
        
        /// <summary>
        /// RPC-style method with an empty SOAPAction string. Request and response elements use the
        /// service namespace, and the return value is read from the element named getReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://action2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://action2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("getReturn")]
        public ActionData get(SessionCxt sc, int id) {
            // Arguments are serialized in array order, and that order must match the parameter
            // order in the attribute-described method. Invoke returns the decoded out values, with
            // the return value at index 0.
            object[] results = this.Invoke("get", new object[] {
                    sc,
                    id});
            // If the response holds a different type, the cast throws InvalidCastException instead
            // of returning null.
            return ((ActionData)(results[0]));
        }
        
        /// <summary>
        /// Starts the get call without blocking. The callback and state are handed to BeginInvoke
        /// unchanged.
        /// </summary>
        public System.IAsyncResult Beginget(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("get", new object[] {
                    sc,
                    id}, callback, asyncState);
        }
        
        public ActionData Endget(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from the matching Beginget. Any failure of the remote
            // call is raised here instead of in Beginget.
            object[] results = this.EndInvoke(asyncResult);
            return ((ActionData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://action2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://action2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeReturn")]
        public bool remove(SessionCxt sc, int id) {
            // A null result at index 0 would make the cast to bool throw NullReferenceException,
            // because a value type cannot be unboxed from null.
            object[] results = this.Invoke("remove", new object[] {
                    sc,
                    id});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult Beginremove(SessionCxt sc, int id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("remove", new object[] {
                    sc,
                    id}, callback, asyncState);
        }
        
        public bool Endremove(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://action2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://action2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("fetchReturn")]
        public ActionData[] fetch(SessionCxt sc, string remoteRefId, int index, int direction) {
            object[] results = this.Invoke("fetch", new object[] {
                    sc,
                    remoteRefId,
                    index,
                    direction});
            return ((ActionData[])(results[0]));
        }
        
        public System.IAsyncResult Beginfetch(SessionCxt sc, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetch", new object[] {
                    sc,
                    remoteRefId,
                    index,
                    direction}, callback, asyncState);
        }
        
        public ActionData[] Endfetch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActionData[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://action2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://action2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeSelectionReturn")]
        public int removeSelection(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices) {
            object[] results = this.Invoke("removeSelection", new object[] {
                    sc,
                    remoteRefId,
                    indices});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveSelection(SessionCxt sc, string remoteRefId, Com.Zaltetia.Xpro.Api.TInteger[] indices, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeSelection", new object[] {
                    sc,
                    remoteRefId,
                    indices}, callback, asyncState);
        }
        
        public int EndremoveSelection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://action2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://action2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("selectReturn")]
        public ResultSetData select(SessionCxt sc, int listContextId, int orderAttribute, int orderType) {
            object[] results = this.Invoke("select", new object[] {
                    sc,
                    listContextId,
                    orderAttribute,
                    orderType});
            return ((ResultSetData)(results[0]));
        }
        
        public System.IAsyncResult Beginselect(SessionCxt sc, int listContextId, int orderAttribute, int orderType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("select", new object[] {
                    sc,
                    listContextId,
                    orderAttribute,
                    orderType}, callback, asyncState);
        }
        
        public ResultSetData Endselect(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultSetData)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://action2.apiservice.xpro.zaltetia.com", ResponseNamespace="http://action2.apiservice.xpro.zaltetia.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("readData")]
        public ActionDataHolder update(SessionCxt sc, ActionData updData, Com.Zaltetia.Xpro.Api.TBoolean[] changeFlags) {
            object[] results = this.Invoke("update", new object[] {
                    sc,
                    updData,
                    changeFlags});
            return ((ActionDataHolder)(results[0]));
        }
        
        public System.IAsyncResult Beginupdate(SessionCxt sc, ActionData updData, Com.Zaltetia.Xpro.Api.TBoolean[] changeFlags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("update", new object[] {
                    sc,
                    updData,
                    changeFlags}, callback, asyncState);
        }
        
        public ActionDataHolder Endupdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ActionDataHolder)(results[0]));
        }
    }
    
    /// <summary>
    /// Public fields map one-to-one to SOAP elements by name. Renaming or retyping a field changes
    /// the wire format and breaks deserialization.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ExceptionDesc", "http://action2.apiservice.xpro.zaltetia.com")]
    public class ExceptionDesc {
        
        public int type;
        
        public int source;
        
        public string msg;
    }
    
    /// <summary>
    /// Result of update. It carries either a value or an excDesc, so callers should check both
    /// instead of assuming value is set.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ActionDataHolder", "http://action2.apiservice.xpro.zaltetia.com")]
    public class ActionDataHolder {
        
        public ActionData value;
        
        public ExceptionDesc excDesc;
    }
    
    /// <summary>
    /// Fields are serialized by name through SOAP encoding. The name and condition fields use the
    /// TString wrapper, while the other scalars are plain value types.
    /// </summary>
    [System.Xml.Serialization.SoapTypeAttribute("ActionData", "http://action2.apiservice.xpro.zaltetia.com")]
    public class ActionData {
        
        public int id;
        
        public TString name;
        
        public TString condition;
        
        public int eventType;
        
        public int listContextId;
        
        public bool executeAlways;
        
        /// <summary>
        /// The cmds array is serialized as a SOAP-encoded array of CommandData, which depends on
        /// the SoapInclude registration on the proxy class.
        /// </summary>
        public CommandData[] cmds;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("CommandData", "http://action2.apiservice.xpro.zaltetia.com")]
    public class CommandData {
        
        public int type;
        
        /// <summary>
        /// Keys and values are separate parallel arrays, so each key at position i belongs with the
        /// value at the same position.
        /// </summary>
        public Com.Zaltetia.Xpro.Api.TInteger[] keys;
        
        public TString[] values;
    }
    
    [System.Xml.Serialization.SoapTypeAttribute("ResultSetData", "http://action2.apiservice.xpro.zaltetia.com")]
    public class ResultSetData {
        
        /// <summary>
        /// Handle returned by select, typed the same as the remoteRefId argument that fetch and
        /// removeSelection take.
        /// </summary>
        public string remoteRefId;
        
        /// <summary>
        /// The size count and the length of the data array are separate fields, and the client does
        /// not check that they agree.
        /// </summary>
        public int size;
        
        public ActionData[] data;
    }
}
