// Stand-in for the braraVio CRM's fields of a table and a field of its current record.
using System;
using braraVio.Interop.DbServer;

namespace braraVio.StandIn
{
	public class CrmFields : Fields
	{
		readonly CrmTable table;

		internal CrmFields(CrmTable table)
		{
			this.table = table;
		}

		/// <summary>A field by its name.</summary>
		public Field this[object varItem] => IsItem(varItem) ? new CrmField(table, (string)varItem) : throw new ArgumentException("No field " + varItem);

		object OrgDbCollection.this[object varItem] => throw new NotSupportedException();

		public bool IsItem(object varItem) => varItem is string name && table.Values.ContainsKey(name);
	}

	public class CrmField : Field
	{
		readonly CrmTable table;
		readonly string name;

		internal CrmField(CrmTable table, string name)
		{
			this.table = table;
			this.name = name;
		}

		/// <summary>The value in the current record; null where empty. A document is stored as its content.</summary>
		public dynamic Value
		{
			get => table.Values[name];
			set => table.Values[name] = value is CrmDocument document ? document.Content : value;
		}
	}
}
