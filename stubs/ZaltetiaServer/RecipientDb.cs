// Stand-in for the Zaltetia server: its mailing lists, recipient attributes and recipients, loaded from the seed file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Apiservice;
using Com.Zaltetia.Xpro.Apiservice.List;
using Com.Zaltetia.Xpro.Apiservice.Recipient;

namespace ZaltetiaServer
{
	/// <summary>
	/// Attributes are only ever added, so each keeps its place (arrayIndex, and typeArrayIndex among
	/// those of its data type). A recipient holds its values by attribute id: a string, or for the
	/// subscription attribute of a list the date of subscription; no entry is null.
	/// </summary>
	public class RecipientDb
	{
		static readonly string[] RecipientColumns = { "email", "Anrede", "Vorname", "Name", "OrgRecordOID" };

		public readonly List<ListContextData> Lists;
		public readonly List<AttrData> Attrs = new List<AttrData>();
		public readonly SortedDictionary<int, Dictionary<int, object>> Recipients = new SortedDictionary<int, Dictionary<int, object>>();
		int lastId;

		public RecipientDb(ServerState state)
		{
			Lists = state.Seed("list").Select(r => new ListContextData { id = int.Parse(r[0]), name = r[1] }).ToList();
			foreach (string[] r in state.Seed("attribute"))
				Add(new AttrData
				{
					id = int.Parse(r[0]), name = r[1], attrType = (int)Enum.Parse(typeof(AttributeType), r[2]),
					dataType = (int)Enum.Parse(typeof(DataType), r[3]), maxStringLength = int.Parse(r[4]), listContextId = int.Parse(r[5])
				});
			foreach (string[] r in state.Seed("recipient"))
			{
				Dictionary<int, object> values = new Dictionary<int, object>();
				for (int i = 0; i < RecipientColumns.Length; i++)
					values[Attr(RecipientColumns[i]).id] = r[i + 1];
				foreach (string list in r[7].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
					values[Subscription(Lists.First(l => l.name == list).id).id] = new TDatetime(DateTime.Parse(r[6], CultureInfo.InvariantCulture));
				Recipients[int.Parse(r[0])] = values;
			}
			lastId = Lists.Select(l => l.id).Concat(Attrs.Select(a => a.id)).Concat(Recipients.Keys).Max();
		}

		/// <summary>A new id for a list, an attribute or a recipient.</summary>
		public int NewId()
		{
			return ++lastId;
		}

		public void Add(AttrData attr)
		{
			attr.arrayIndex = Attrs.Count;
			attr.typeArrayIndex = Attrs.Count(a => a.dataType == attr.dataType);
			Attrs.Add(attr);
		}

		public AttrData Attr(string name)
		{
			return Attrs.FirstOrDefault(a => a.name == name);
		}

		public AttrData Email()
		{
			return Attrs.First(a => a.attrType == (int)AttributeType.EMAIL);
		}

		public AttrData Subscription(int listId)
		{
			return Attrs.First(a => a.attrType == (int)AttributeType.SUBSCRIPTION && a.listContextId == listId);
		}

		public object Value(int recipientId, AttrData attr)
		{
			object value;
			return Recipients[recipientId].TryGetValue(attr.id, out value) ? value : null;
		}

		/// <summary>The recipient as a row of a recipient context that knows the given attributes.</summary>
		public RecipientData Data(int recipientId, AttrData[] attrs)
		{
			RecipientData data = new RecipientData
			{
				id = recipientId,
				stringData = new TString[attrs.Count(a => a.dataType == (int)DataType.STRING)],
				datetimeData = new TDatetime[attrs.Count(a => a.dataType == (int)DataType.DATETIME)]
			};
			foreach (AttrData a in attrs)
				if (a.dataType == (int)DataType.STRING)
					data.stringData[a.typeArrayIndex] = new TString((string)Value(recipientId, a));
				else
					data.datetimeData[a.typeArrayIndex] = (TDatetime)Value(recipientId, a);
			return data;
		}
	}
}
