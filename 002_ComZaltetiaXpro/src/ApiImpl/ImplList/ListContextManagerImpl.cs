using System;
using System.Web.Services.Protocols;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.ApiImpl.Core;
using Com.Zaltetia.Xpro.Apiservice.List;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplList
{
	/// <summary>
	/// The mailing lists over the List service. SelectAll pages through the lists with fetchBOs,
	/// for which this manager is the result set's delegate.
	/// </summary>
	internal class ListContextManagerImpl : ListContextManager, BOResultSetDelegate
	{
		private readonly SessionContext sc;
		private readonly ListServiceSoap listService;

		public ListContextManagerImpl(SessionContext sc)
		{
			this.sc = sc;
			listService = (ListServiceSoap)sc.getService("ListService");
		}

		public BOResultSet SelectAll()
		{
			try
			{
				ResultSetData rsd = listService.selectAll(sc.createCxt());
				return new BOResultSetImpl(sc.createRemoteRef(rsd.remoteRefId), this, rsd.size, Wrap(rsd.data));
			}
			catch (SoapException x)
			{
				sc.notify(x);
				return null;
			}
		}

		/// <summary>
		/// Null when no list has this name.
		/// </summary>
		public ListContext FindByName(string listName)
		{
			try
			{
				ListContextData data = listService.findByName(sc.createCxt(), listName);
				return data == null ? null : new ListContextImpl(sc, data);
			}
			catch (SoapException x)
			{
				sc.notify(x);
				return null;
			}
		}

		/// <summary>
		/// The list exists on the server only after UpdateName and CommitUpdate.
		/// </summary>
		public StandardListContext CreateStandardList()
		{
			return new ListContextImpl(sc, new ListContextData());
		}

		public BusinessObject[] fetchBOs(RemoteRef resultSetRef, int index, int direction)
		{
			try
			{
				return Wrap(listService.fetchBOs(resultSetRef.createCxt(), resultSetRef.refId(), index, direction));
			}
			catch (SoapException x)
			{
				sc.notify(x);
				return null;
			}
		}

		private BusinessObject[] Wrap(ListContextData[] data)
		{
			if (data == null)
				return null;
			BusinessObject[] lists = new BusinessObject[data.Length];
			for (int i = 0; i < data.Length; i++)
				lists[i] = new ListContextImpl(sc, data[i]);
			return lists;
		}

		public int removeBOs(RemoteRef resultSetRef, TInteger[] indexRanges) { throw new NotSupportedException(); }
		public BusinessObject Get(int id) { throw new NotSupportedException(); }
		public bool Remove(int id) { throw new NotSupportedException(); }
		public FilterListContext CreateFilterList() { throw new NotSupportedException(); }
	}
}
