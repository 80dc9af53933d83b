/*
 * Client proxy for an RPC-style SOAP recipient service. Each operation packs its arguments into an
 * ordered object array, sends it through the inherited Invoke, and unboxes the first element of
 * the reply array as the typed result. Every operation except createAttribute also has a Begin/End
 * pair that uses the same operation name, and an End call must receive the IAsyncResult from its
 * own Begin. The two fetchRecipientContext calls and createAttribute take no remoteRefId, while
 * every other call passes sid and remoteRefId first. The plain classes after the proxy are the
 * SOAP-encoded request and reply shapes.
 */
using Com.Zaltetia.Xpro.Api;

namespace Com.Zaltetia.Xpro.Apiservice.Recipient
{	

	/// <summary>
	/// DebuggerStepThrough makes the debugger step over these thin wrappers. The binding attribute
	/// names the binding and namespace that every operation repeats in its request and response
	/// namespaces, and SoapInclude registers AttrData with the SOAP serializer.
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="RecipientServiceSoapBinding", Namespace="http://recipient.apiservice.xpro.zaltetia.com")]
	[System.Xml.Serialization.SoapIncludeAttribute(typeof(AttrData))]
	public class RecipientServiceSoap : System.Web.Services.Protocols.SoapHttpClientProtocol 
    {
		public RecipientServiceSoap(string baseUrl)
		{
			// Url is built by plain concatenation, so baseUrl must end with its path separator. A
			// root ending in /api/ yields /api/RecipientService, while one ending in /api yields
			// /apiRecipientService.
			this.Url = baseUrl + "RecipientService";
        }

		/// <summary>
		/// Each setAttributeValue variant declares its own return element name
		/// (setAttributeValueReturn, then Return1 and Return2), and that name must match the
		/// element in the service's reply.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("setAttributeValueReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public bool setAttributeValue(string sid, string remoteRefId, AttrUpdate attrUpd) {
			// The string given to Invoke must equal this method's own name, because
			// SoapHttpClientProtocol finds the method by that name to read its SOAP attributes and
			// parameters. The array must hold the arguments in declared parameter order.
			object[] results = this.Invoke("setAttributeValue", new object[] {
						sid,
						remoteRefId,
						attrUpd});
			// Unboxing results[0] to bool throws if the reply slot is null, so a missing return
			// value surfaces as an exception here rather than as false.
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// Starts the same setAttributeValue operation without blocking. callback and asyncState go
		/// straight to BeginInvoke, and the returned IAsyncResult must later be passed to
		/// EndsetAttributeValue.
		/// </summary>
		public System.IAsyncResult BeginsetAttributeValue(string sid, string remoteRefId, AttrUpdate attrUpd, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setAttributeValue", new object[] {
						sid,
						remoteRefId,
						attrUpd}, callback, asyncState);
		}
		
		/// <summary>
		/// EndInvoke waits for the reply if it has not yet arrived and rethrows any failure of the
		/// call. The unboxing then matches the blocking form.
		/// </summary>
		public bool EndsetAttributeValue(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// setAttributeValue1 takes the same arguments as setAttributeValue but is a separate
		/// operation, named setAttributeValue1 on the wire with return element
		/// setAttributeValueReturn1.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("setAttributeValueReturn1")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public bool setAttributeValue1(string sid, string remoteRefId, AttrUpdate attrUpd) {
			// Invoke is given setAttributeValue1, so renaming only this method or only this string
			// breaks the lookup of the method's SOAP metadata.
			object[] results = this.Invoke("setAttributeValue1", new object[] {
						sid,
						remoteRefId,
						attrUpd});
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// The Begin form passes the name setAttributeValue1, so it reuses that method's
		/// attributes, and EndsetAttributeValue1 must receive the IAsyncResult it returns.
		/// </summary>
		public System.IAsyncResult BeginsetAttributeValue1(string sid, string remoteRefId, AttrUpdate attrUpd, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setAttributeValue1", new object[] {
						sid,
						remoteRefId,
						attrUpd}, callback, asyncState);
		}
		
		public bool EndsetAttributeValue1(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// Same as setAttributeValue plus an indexRanges TInteger array sent as the fourth
		/// argument. deleteRecipients takes an array of the same type under the same name.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("setAttributeValueReturn2")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public bool setAttributeValue2(string sid, string remoteRefId, AttrUpdate attrUpd, TInteger[] indexRanges) {
			// The argument order sid, remoteRefId, attrUpd, indexRanges must track the parameter
			// list, because Invoke pairs array slots with parameters by position.
			object[] results = this.Invoke("setAttributeValue2", new object[] {
						sid,
						remoteRefId,
						attrUpd,
						indexRanges});
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// The async form carries indexRanges in the same fourth slot as the blocking call, ahead
		/// of callback and asyncState.
		/// </summary>
		public System.IAsyncResult BeginsetAttributeValue2(string sid, string remoteRefId, AttrUpdate attrUpd, TInteger[] indexRanges, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("setAttributeValue2", new object[] {
						sid,
						remoteRefId,
						attrUpd,
						indexRanges}, callback, asyncState);
		}
		
		public bool EndsetAttributeValue2(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// batch sends one BatchUpdData bundle and receives a TInteger array rather than a bool.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("batchReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public TInteger[] batch(string sid, string remoteRefId, BatchUpdData data) {
			object[] results = this.Invoke("batch", new object[] {
						sid,
						remoteRefId,
						data});
			// This is a reference cast, so a null results[0] yields a null array instead of
			// throwing, unlike the bool and int returns.
			return ((TInteger[])(results[0]));
		}

		public System.IAsyncResult Beginbatch(string sid, string remoteRefId, BatchUpdData data, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("batch", new object[] {
						sid,
						remoteRefId,
						data}, callback, asyncState);
		}
		
		public TInteger[] Endbatch(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((TInteger[])(results[0]));
		}
		
		/// <summary>
		/// isUpToDate sends only sid and remoteRefId and returns the bool from the reply.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("isUpToDateReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public bool isUpToDate(string sid, string remoteRefId) {
			object[] results = this.Invoke("isUpToDate", new object[] {
						sid,
						remoteRefId});
			return ((bool)(results[0]));
		}
		
		public System.IAsyncResult BeginisUpToDate(string sid, string remoteRefId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("isUpToDate", new object[] {
						sid,
						remoteRefId}, callback, asyncState);
		}
		
		public bool EndisUpToDate(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}
		
		/// <summary>
		/// find passes listContextId, a filter string, orderAttrId and orderType, the last two as
		/// plain ints, and gets its rows wrapped in RowSetData.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("findReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData find(string sid, string remoteRefId, int listContextId, string filter, int orderAttrId, int orderType) {
			// These six arguments go in declared order. An array in a different order would send
			// values under the wrong parameter names.
			object[] results = this.Invoke("find", new object[] {
						sid,
						remoteRefId,
						listContextId,
						filter,
						orderAttrId,
						orderType});
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// Async find carries the same six arguments before callback and asyncState.
		/// </summary>
		public System.IAsyncResult Beginfind(string sid, string remoteRefId, int listContextId, string filter, int orderAttrId, int orderType, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("find", new object[] {
						sid,
						remoteRefId,
						listContextId,
						filter,
						orderAttrId,
						orderType}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns the RowSetData from the reply, or null if results[0] is null.
		/// </summary>
		public RowSetData Endfind(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// find1 differs from find only by an extra filterId placed between listContextId and
		/// filter. That position must be kept in both the blocking array and the Begin array.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("find1Return")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData find1(string sid, string remoteRefId, int listContextId, int filterId, string filter, int orderAttrId, int orderType) {
			object[] results = this.Invoke("find1", new object[] {
						sid,
						remoteRefId,
						listContextId,
						filterId,
						filter,
						orderAttrId,
						orderType});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult Beginfind1(string sid, string remoteRefId, int listContextId, int filterId, string filter, int orderAttrId, int orderType, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("find1", new object[] {
						sid,
						remoteRefId,
						listContextId,
						filterId,
						filter,
						orderAttrId,
						orderType}, callback, asyncState);
		}
		
		public RowSetData Endfind1(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// findByKey and findAllByKey have identical signatures. The name handed to Invoke is the
		/// only thing that selects which service operation runs, so that string must match the
		/// enclosing method exactly.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("findByKeyReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData findByKey(string sid, string remoteRefId, string key) {
			object[] results = this.Invoke("findByKey", new object[] {
						sid,
						remoteRefId,
						key});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BeginfindByKey(string sid, string remoteRefId, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("findByKey", new object[] {
						sid,
						remoteRefId,
						key}, callback, asyncState);
		}

		public RowSetData EndfindByKey(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		[return: System.Xml.Serialization.SoapElementAttribute("findAllByKeyReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData findAllByKey(string sid, string remoteRefId, string key) {
			object[] results = this.Invoke("findAllByKey", new object[] {
						sid,
						remoteRefId,
						key});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BeginfindAllByKey(string sid, string remoteRefId, string key, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("findAllByKey", new object[] {
						sid,
						remoteRefId,
						key}, callback, asyncState);
		}
		
		public RowSetData EndfindAllByKey(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// findByKeys takes its keys as a TString array, the typed wrapper from the Api namespace,
		/// not a string array.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("findByKeysReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData findByKeys(string sid, string remoteRefId, TString[] keys) {
			object[] results = this.Invoke("findByKeys", new object[] {
						sid,
						remoteRefId,
						keys});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BeginfindByKeys(string sid, string remoteRefId, TString[] keys, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("findByKeys", new object[] {
						sid,
						remoteRefId,
						keys}, callback, asyncState);
		}
		
		public RowSetData EndfindByKeys(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// findAllByKeys mirrors findByKeys; only the operation name and return element differ.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("findAllByKeysReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData findAllByKeys(string sid, string remoteRefId, TString[] keys) {
			object[] results = this.Invoke("findAllByKeys", new object[] {
						sid,
						remoteRefId,
						keys});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BeginfindAllByKeys(string sid, string remoteRefId, TString[] keys, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("findAllByKeys", new object[] {
						sid,
						remoteRefId,
						keys}, callback, asyncState);
		}
		
		public RowSetData EndfindAllByKeys(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// findByIds is the one lookup here that takes a plain int array.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("findByIdsReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData findByIds(string sid, string remoteRefId, int[] recipientIds) {
			object[] results = this.Invoke("findByIds", new object[] {
						sid,
						remoteRefId,
						recipientIds});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BeginfindByIds(string sid, string remoteRefId, int[] recipientIds, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("findByIds", new object[] {
						sid,
						remoteRefId,
						recipientIds}, callback, asyncState);
		}
		
		public RowSetData EndfindByIds(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}
		
		/// <summary>
		/// sendingId is a long, unlike the int ids used elsewhere, and is boxed into the argument
		/// array as a long.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("findBySendingReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData findBySending(string sid, string remoteRefId, long sendingId) {
			object[] results = this.Invoke("findBySending", new object[] {
						sid,
						remoteRefId,
						sendingId});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BeginfindBySending(string sid, string remoteRefId, long sendingId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("findBySending", new object[] {
						sid,
						remoteRefId,
						sendingId}, callback, asyncState);
		}
		
		public RowSetData EndfindBySending(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}

		/// <summary>
		/// createRowSet takes nothing beyond sid and remoteRefId and returns the same RowSetData
		/// shape as the find operations.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("createRowSetReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RowSetData createRowSet(string sid, string remoteRefId) {
			object[] results = this.Invoke("createRowSet", new object[] {
						sid,
						remoteRefId});
			return ((RowSetData)(results[0]));
		}
		
		public System.IAsyncResult BegincreateRowSet(string sid, string remoteRefId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("createRowSet", new object[] {
						sid,
						remoteRefId}, callback, asyncState);
		}
		
		public RowSetData EndcreateRowSet(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RowSetData)(results[0]));
		}

		/// <summary>
		/// fetchRecipients returns a bare RecipientData array instead of a RowSetData, selected by
		/// an int index and an int direction.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("fetchRecipientsReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RecipientData[] fetchRecipients(string sid, string remoteRefId, int index, int direction) {
			object[] results = this.Invoke("fetchRecipients", new object[] {
						sid,
						remoteRefId,
						index,
						direction});
			return ((RecipientData[])(results[0]));
		}
		
		public System.IAsyncResult BeginfetchRecipients(string sid, string remoteRefId, int index, int direction, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("fetchRecipients", new object[] {
						sid,
						remoteRefId,
						index,
						direction}, callback, asyncState);
		}
		
		public RecipientData[] EndfetchRecipients(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RecipientData[])(results[0]));
		}
		
		/// <summary>
		/// fetchAttributes starts at beginIndex and returns AttrData entries, the same type listed
		/// in RecipientContextData.attrData.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("fetchAttributesReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public AttrData[] fetchAttributes(string sid, string remoteRefId, int beginIndex) {
			object[] results = this.Invoke("fetchAttributes", new object[] {
                        sid,
                        remoteRefId,
                        beginIndex});
			return ((AttrData[])(results[0]));
		}
		
		public System.IAsyncResult BeginfetchAttributes(string sid, string remoteRefId, int beginIndex, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("fetchAttributes", new object[] {
						sid,
						remoteRefId,
						beginIndex}, callback, asyncState);
		}
		
		public AttrData[] EndfetchAttributes(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((AttrData[])(results[0]));
		}

		/// <summary>
		/// deleteRecipients returns an int count from the reply. Its unboxing cast throws if that
		/// slot is null.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("deleteRecipientsReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public int deleteRecipients(string sid, string remoteRefId, TInteger[] indexRanges) {
			object[] results = this.Invoke("deleteRecipients", new object[] {
						sid,
						remoteRefId,
						indexRanges});
			return ((int)(results[0]));
		}
		
		public System.IAsyncResult BegindeleteRecipients(string sid, string remoteRefId, TInteger[] indexRanges, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("deleteRecipients", new object[] {
						sid,
						remoteRefId,
						indexRanges}, callback, asyncState);
		}
		
		public int EnddeleteRecipients(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}

		/// <summary>
		/// updateRecipient sends a RecipientUpdate and gets back a RecipientDataHolder, which pairs
		/// the resulting RecipientData with an UpdExcDesc.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("updateRecipientReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RecipientDataHolder updateRecipient(string sid, string remoteRefId, RecipientUpdate ru) {
			object[] results = this.Invoke("updateRecipient", new object[] {
						sid,
						remoteRefId,
						ru});
			return ((RecipientDataHolder)(results[0]));
		}
		
		public System.IAsyncResult BeginupdateRecipient(string sid, string remoteRefId, RecipientUpdate ru, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("updateRecipient", new object[] {
						sid,
						remoteRefId,
						ru}, callback, asyncState);
		}
		
		public RecipientDataHolder EndupdateRecipient(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RecipientDataHolder)(results[0]));
		}

		/// <summary>
		/// fetchRecipientContext is addressed by sid alone, and the RecipientContextData it returns
		/// carries a remoteRefId field of its own.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("fetchRecipientContextReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RecipientContextData fetchRecipientContext(string sid) {
			object[] results = this.Invoke("fetchRecipientContext", new object[] {
						sid});
			return ((RecipientContextData)(results[0]));
		}
		
		public System.IAsyncResult BeginfetchRecipientContext(string sid, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("fetchRecipientContext", new object[] {
						sid}, callback, asyncState);
		}
		
		public RecipientContextData EndfetchRecipientContext(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RecipientContextData)(results[0]));
		}

		/// <summary>
		/// The tracking variant adds a bool flag as the second argument. It is a separate operation
		/// with its own name and return element, not an overload of fetchRecipientContext.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("fetchRecipientContextWithTrackingPermissionReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public RecipientContextData fetchRecipientContextWithTrackingPermission(string sid, bool includeTrackingPermissions) {
			object[] results = this.Invoke("fetchRecipientContextWithTrackingPermission", new object[] {
						sid,
						includeTrackingPermissions});
			return ((RecipientContextData)(results[0]));
		}
		
		public System.IAsyncResult BeginfetchRecipientContextWithTrackingPermission(string sid, bool includeTrackingPermissions, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("fetchRecipientContextWithTrackingPermission", new object[] {
						sid,
						includeTrackingPermissions}, callback, asyncState);
		}
		
		public RecipientContextData EndfetchRecipientContextWithTrackingPermission(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((RecipientContextData)(results[0]));
		}

		/// <summary>
		/// Creates a user attribute; the answer is its id. dataType is the number of the DataType.
		/// </summary>
		[return: System.Xml.Serialization.SoapElementAttribute("createAttributeReturn")]
		[System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://recipient.apiservice.xpro.zaltetia.com", ResponseNamespace="http://recipient.apiservice.xpro.zaltetia.com")]
		public int createAttribute(string sid, string name, int dataType, int maxStringLength) {
			// name, dataType and maxStringLength follow sid in that order, and the new attribute's
			// int id is unboxed from the reply.
			object[] results = this.Invoke("createAttribute", new object[] {
						sid,
						name,
						dataType,
						maxStringLength});
			return ((int)(results[0]));
		}
	
    }

	/// <summary>
	/// The SoapType attribute fixes the encoded type name and namespace. Public fields are
	/// serialized under their own names, so renaming a field here or in the classes below changes
	/// the element sent and received.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("AttrUpdate", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class AttrUpdate 
    {		
        /// <summary>
        /// Beside id there is one value slot for each data type, TString through TDatetime.
        /// </summary>
        public int id;
		public TString stringData;
		public TBoolean booleanData;
		public TInteger integerData;
		public TDouble doubleData;
		public TDate dateData;
		public TTime timeData;
		public TDatetime datetimeData;
	}

	/// <summary>
	/// Returned by both fetchRecipientContext calls. It holds the key, email and id attribute ids,
	/// a keyUnique flag, one count per data type and the AttrData list.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("RecipientContextData", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class RecipientContextData 
    {		
        public string remoteRefId;
		public bool keyUnique;
		public int keyAttrId;
		public int emailAttrId;
		public int idAttrId;
		public int stringAttrCount;
		public int booleanAttrCount;
		public int integerAttrCount;
		public int doubleAttrCount;
		public int dateAttrCount;
		public int timeAttrCount;
		public int datetimeAttrCount;
		public AttrData[] attrData;
	}

	/// <summary>
	/// Describes one attribute. dataType and maxStringLength are the same ints that createAttribute
	/// takes as arguments.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("AttrData", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class AttrData 
    {		
        public int id;
		public string name;
		public int dataType;
		public int maxStringLength;
		public int attrType;
		public int listContextId;
		public int featureId;
		public int arrayIndex;
		public int typeArrayIndex;
	}

	/// <summary>
	/// UpdExcDesc carries a type code, a source code and a msg string, and reaches the caller
	/// inside RecipientDataHolder from updateRecipient.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("UpdExcDesc", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class UpdExcDesc 
    {		
        public int type;
		public int source;
		public string msg;
	}

	[System.Xml.Serialization.SoapTypeAttribute("RecipientDataHolder", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class RecipientDataHolder 
    {		
        public RecipientData value;
		public UpdExcDesc updExcDesc;
	}

	/// <summary>
	/// RecipientData holds one recipient as an id plus one array per data type. It appears in
	/// RowSetData.data, in the fetchRecipients result and in RecipientDataHolder.value.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("RecipientData", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class RecipientData 
    {		
        public int id;
		public TString[] stringData;
		public TBoolean[] booleanData;
		public TInteger[] integerData;
		public TDouble[] doubleData;
		public TDate[] dateData;
		public TTime[] timeData;
		public TDatetime[] datetimeData;
	}

	/// <summary>
	/// RecipientUpdate has the same per-type arrays as RecipientData plus attrIndices and
	/// typeArrayIndices, both TInteger arrays.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("RecipientUpdate", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class RecipientUpdate 
    {		
        public int id;
		public TString[] stringData;
		public TBoolean[] booleanData;
		public TInteger[] integerData;
		public TDouble[] doubleData;
		public TDate[] dateData;
		public TTime[] timeData;
		public TDatetime[] datetimeData;
		public TInteger[] attrIndices;
		public TInteger[] typeArrayIndices;
	}

	/// <summary>
	/// SelectExcDesc is shaped like UpdExcDesc but without the source field, and is attached to
	/// RowSetData.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("SelectExcDesc", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class SelectExcDesc 
    {		
        public int type;
		public string msg;
	}

	/// <summary>
	/// RowSetData is the reply of every find operation and of createRowSet: a remoteRefId, a
	/// rowCount, the RecipientData rows and a SelectExcDesc.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("RowSetData", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class RowSetData 
    {		
        public string remoteRefId;
		public int rowCount;
		public RecipientData[] data;
		public SelectExcDesc selectExcDesc;
	}

	/// <summary>
	/// BatchUpdData carries a whole batch in arrays: cmdData and attrIdData as TInteger arrays,
	/// next to one value array per data type.
	/// </summary>
	[System.Xml.Serialization.SoapTypeAttribute("BatchUpdData", "http://recipient.apiservice.xpro.zaltetia.com")]
	public class BatchUpdData 
    {		
        public TInteger[] cmdData;
		public TInteger[] attrIdData;
		public TString[] stringData;
		public TBoolean[] booleanData;
		public TInteger[] integerData;
		public TDouble[] doubleData;
		public TDate[] dateData;
		public TTime[] timeData;
		public TDatetime[] datetimeData;
	}

}
