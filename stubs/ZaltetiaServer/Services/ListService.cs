// Stand-in for the Zaltetia server: the mailing lists (select all, fetch, find by name, create).
using System;
using System.Linq;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.List;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace ZaltetiaServer.Services
{
	public class ListService
	{
		readonly ServerState state;

		public ListService(ServerState state)
		{
			this.state = state;
		}

		/// <summary>The result set holds the lists as they are now; the answer carries its first page.</summary>
		public ResultSetData selectAll(SessionCxt sc)
		{
			state.CheckSession(sc);
			ListContextData[] lists = state.Db.Lists.ToArray();
			return new ResultSetData { remoteRefId = state.AddRef(sc.sid, lists), size = lists.Length, data = lists.Take(ServerState.PageSize).ToArray() };
		}

		/// <summary>The client fetches forward only: the page starts at index.</summary>
		public ListContextData[] fetchBOs(SessionCxt sc, string remoteRefId, int index, int direction)
		{
			state.CheckSession(sc);
			return state.GetRef<ListContextData[]>(remoteRefId).Skip(index).Take(ServerState.PageSize).ToArray();
		}

		public ListContextData findByName(SessionCxt sc, string name)
		{
			state.CheckSession(sc);
			return state.Db.Lists.FirstOrDefault(l => l.name == name);
		}

		/// <summary>A new list gets its subscription attribute with it.</summary>
		public ListContextData create(SessionCxt sc, ListContextData data)
		{
			state.CheckSession(sc);
			if (string.IsNullOrEmpty(data.name) || state.Db.Lists.Any(l => l.name == data.name))
				throw new InvalidOperationException("list name empty or taken: " + data.name);
			data.id = state.Db.NewId();
			state.Db.Lists.Add(data);
			state.Db.Add(new AttrData { id = state.Db.NewId(), name = data.name, attrType = (int)AttributeType.SUBSCRIPTION, dataType = (int)DataType.DATETIME, listContextId = data.id });
			return data;
		}
	}
}
