// Stand-in for the Zaltetia server: recipient contexts, recipient row sets (select, find, fetch, update) and attribute creation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace ZaltetiaServer.Services
{
	/// <summary>
	/// A recipient context is kept as the attributes it knows; a row set as those attributes and
	/// its recipient ids, in id order.
	/// </summary>
	public class RecipientService
	{
		/// <summary>The one filter form the stand-in reads: Attribute = "value".</summary>
		static readonly Regex FilterForm = new Regex("^\\s*(\\w+)\\s*=\\s*\"([^\"]*)\"\\s*$");
		const int DuplicateKey = 103;

		readonly ServerState state;

		class Rows
		{
			public AttrData[] Attrs;
			public int[] Ids;
		}

		public RecipientService(ServerState state)
		{
			this.state = state;
		}

		public RecipientContextData fetchRecipientContext(string sid)
		{
			state.CheckSession(sid);
			AttrData[] attrs = state.Db.Attrs.ToArray();
			return new RecipientContextData
			{
				remoteRefId = state.AddRef(sid, attrs), keyUnique = true, keyAttrId = state.Db.Email().id, emailAttrId = state.Db.Email().id,
				stringAttrCount = attrs.Count(a => a.dataType == (int)DataType.STRING),
				datetimeAttrCount = attrs.Count(a => a.dataType == (int)DataType.DATETIME),
				attrData = attrs
			};
		}

		/// <summary>
		/// listContextId 0 selects from all recipients, another the subscribers of that list. The
		/// order is always by id (the client sends Order.NONE only).
		/// </summary>
		public RowSetData find(string sid, string remoteRefId, int listContextId, string filter, int orderAttrId, int orderType)
		{
			state.CheckSession(sid);
			IEnumerable<int> ids = state.Db.Recipients.Keys;
			if (listContextId != 0)
			{
				AttrData subscription = state.Db.Subscription(listContextId);
				ids = ids.Where(id => state.Db.Value(id, subscription) != null);
			}
			if (filter != null)
			{
				Match m = FilterForm.Match(filter);
				AttrData attr = m.Success ? state.Db.Attr(m.Groups[1].Value) : null;
				if (attr == null)
					return new RowSetData { selectExcDesc = new SelectExcDesc { type = 1, msg = "filter not understood: " + filter } };
				ids = ids.Where(id => m.Groups[2].Value.Equals(state.Db.Value(id, attr)));
			}
			return RowSet(sid, remoteRefId, ids);
		}

		public RowSetData findByKey(string sid, string remoteRefId, string key)
		{
			state.CheckSession(sid);
			return RowSet(sid, remoteRefId, state.Db.Recipients.Keys.Where(id => key.Equals(state.Db.Value(id, state.Db.Email()))));
		}

		public RowSetData findByIds(string sid, string remoteRefId, int[] recipientIds)
		{
			state.CheckSession(sid);
			return RowSet(sid, remoteRefId, recipientIds.Where(state.Db.Recipients.ContainsKey));
		}

		/// <summary>An empty row set, to insert into.</summary>
		public RowSetData createRowSet(string sid, string remoteRefId)
		{
			state.CheckSession(sid);
			return RowSet(sid, remoteRefId, new int[0]);
		}

		/// <summary>The client fetches forward only: the page starts at index.</summary>
		public RecipientData[] fetchRecipients(string sid, string remoteRefId, int index, int direction)
		{
			state.CheckSession(sid);
			Rows rows = state.GetRef<Rows>(remoteRefId);
			return rows.Ids.Skip(index).Take(ServerState.PageSize).Select(id => state.Db.Data(id, rows.Attrs)).ToArray();
		}

		/// <summary>
		/// Id 0 inserts a recipient. The changed attributes are named by their place in the row set's
		/// attributes; a null value removes the value (for a subscription: unsubscribes). An e-mail
		/// address another recipient has is refused as a duplicate key.
		/// </summary>
		public RecipientDataHolder updateRecipient(string sid, string remoteRefId, RecipientUpdate ru)
		{
			state.CheckSession(sid);
			Rows rows = state.GetRef<Rows>(remoteRefId);
			Dictionary<int, object> changes = new Dictionary<int, object>();
			for (int i = 0; i < ru.attrIndices.Length; i++)
			{
				AttrData attr = rows.Attrs[ru.attrIndices[i].value];
				int typed = ru.typeArrayIndices[i].value;
				changes[attr.id] = attr.dataType == (int)DataType.STRING ? ru.stringData[typed]?.value : (object)ru.datetimeData[typed];
			}
			object email;
			if (changes.TryGetValue(state.Db.Email().id, out email) && state.Db.Recipients.Keys.Any(id => id != ru.id && Equals(state.Db.Value(id, state.Db.Email()), email)))
				return new RecipientDataHolder { updExcDesc = new UpdExcDesc { type = DuplicateKey, msg = "a recipient with e-mail " + email + " exists" } };
			int id = ru.id == 0 ? state.Db.NewId() : ru.id;
			if (ru.id == 0)
				state.Db.Recipients[id] = new Dictionary<int, object>();
			foreach (KeyValuePair<int, object> change in changes)
				if (change.Value == null)
					state.Db.Recipients[id].Remove(change.Key);
				else
					state.Db.Recipients[id][change.Key] = change.Value;
			return new RecipientDataHolder { value = state.Db.Data(id, rows.Attrs) };
		}

		/// <summary>The stand-in keeps string attributes only.</summary>
		public int createAttribute(string sid, string name, int dataType, int maxStringLength)
		{
			state.CheckSession(sid);
			if (state.Db.Attr(name) != null || dataType != (int)DataType.STRING)
				throw new InvalidOperationException("attribute name taken or data type not kept: " + name);
			AttrData attr = new AttrData { id = state.Db.NewId(), name = name, attrType = (int)AttributeType.USER, dataType = dataType, maxStringLength = maxStringLength };
			state.Db.Add(attr);
			return attr.id;
		}

		RowSetData RowSet(string sid, string contextRefId, IEnumerable<int> ids)
		{
			Rows rows = new Rows { Attrs = state.GetRef<AttrData[]>(contextRefId), Ids = ids.ToArray() };
			return new RowSetData
			{
				remoteRefId = state.AddRef(sid, rows), rowCount = rows.Ids.Length,
				data = rows.Ids.Take(ServerState.PageSize).Select(id => state.Db.Data(id, rows.Attrs)).ToArray()
			};
		}
	}
}
