// Stand-in for the braraVio CRM's table collection: the tables of the stand-in's schema.
using System;
using System.Collections.Generic;
using System.Linq;
using braraVio.Interop.DbServer;

namespace braraVio.StandIn
{
	/// <summary>Each table is one object, which keeps its current record and marks between calls.</summary>
	public class CrmTables : Tables
	{
		readonly Dictionary<string, CrmTable> tables;

		internal CrmTables(CrmDatabase database)
		{
			tables = CrmDatabase.Schema.Keys.ToDictionary(name => name, name => new CrmTable(database, name));
		}

		public Table this[object varItem] => tables[(string)varItem];

		object OrgDbCollection.this[object varItem] => throw new NotSupportedException();

		public bool IsItem(object varItem) => varItem is string name && tables.ContainsKey(name);
	}
}
