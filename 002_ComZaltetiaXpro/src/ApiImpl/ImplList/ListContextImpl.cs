/*
 * Wraps one list record from the List service and lets a caller name a new list and store it.
 * UpdateName changes only the local record. CommitUpdate sends the whole record to the service's
 * create call and keeps what the service returns, so GetId then gives the stored list's id.
 */
using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Apiservice.List;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplList
{
	/// <summary>
	/// A mailing list as the List service sent it. A list made by CreateStandardList has id 0
	/// until CommitUpdate has stored it.
	/// </summary>
	internal class ListContextImpl : StandardListContext
	{
		private readonly SessionContext sc;
		/// <summary>
		/// Not readonly because CommitUpdate swaps in the record returned by create.
		/// </summary>
		private ListContextData data;

		public ListContextImpl(SessionContext sc, ListContextData data)
		{
			this.sc = sc;
			this.data = data;
		}

		public int GetId()
		{
			return data.id;
		}

		public string GetName()
		{
			return data.name;
		}

		public void UpdateName(string name)
		{
			data.name = name;
		}

		/// <summary>
		/// Stores a new list; renaming a stored list is not supported.
		/// </summary>
		public void CommitUpdate()
		{
			// Only a record with id 0, as CreateStandardList makes it, may go to create.
			if (data.id != 0)
				throw new NotSupportedException();
			try
			{
				data = ((ListServiceSoap)sc.getService("ListService")).create(sc.createCxt(), data);
			}
			catch (SoapException x)
			{
				// If notify returns, the old record stays with id 0, so CommitUpdate can be called
				// again.
				sc.notify(x);
			}
		}

		public void Reload() { throw new NotSupportedException(); }
		public string GetDescription() { throw new NotSupportedException(); }
		public TDatetime GetCreationDatetime() { throw new NotSupportedException(); }
		public void UpdateDescription(string desc) { throw new NotSupportedException(); }
		public bool IsFeatureEnabled(Features featureId) { throw new NotSupportedException(); }
		public bool EnableFeature(Features featureId) { throw new NotSupportedException(); }
		public bool DisableFeature(Features featureId) { throw new NotSupportedException(); }
		public Com.Zaltetia.Xpro.Api.Property.Property FindProperty(string propertyName) { throw new NotSupportedException(); }
		public BOResultSet SelectProperties() { throw new NotSupportedException(); }
		public ListSize GetListSize() { throw new NotSupportedException(); }
		public ListSize GetListSize(bool computeNew) { throw new NotSupportedException(); }
	}
}
