// Stand-in for the ADO connection the braraVio CRM's database gives: it runs SQL on the database's SQLite file.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace braraVio.StandIn
{
	public class AdoConnection : ADODB.Connection
	{
		readonly CrmDatabase database;

		internal AdoConnection(CrmDatabase database)
		{
			this.database = database;
		}

		/// <summary>Runs the SQL as given; the result holds its first row, if any.</summary>
		public ADODB.Recordset Execute(string CommandText, out object RecordsAffected, int Options)
		{
			using (SqliteConnection connection = database.Open())
			using (SqliteDataReader reader = CrmDatabase.Command(connection, CommandText).ExecuteReader())
			{
				AdoRecordset recordset = new AdoRecordset(reader);
				RecordsAffected = reader.RecordsAffected;
				return recordset;
			}
		}
	}

	/// <summary>
	/// The result and its fields in one; it stands on the first row of the result. A NULL reads as
	/// DBNull, as in ADO.
	/// </summary>
	public class AdoRecordset : ADODB.Recordset, ADODB.Fields
	{
		readonly Dictionary<string, int> names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		readonly object[] row;

		internal AdoRecordset(SqliteDataReader reader)
		{
			for (int i = 0; i < reader.FieldCount; i++)
				names[reader.GetName(i)] = i;
			if (reader.Read())
			{
				row = new object[reader.FieldCount];
				reader.GetValues(row);
			}
		}

		public ADODB.Fields Fields => this;

		/// <summary>A field of the row by its position or name.</summary>
		public ADODB.Field this[object Index]
		{
			get
			{
				if (row == null)
					throw new InvalidOperationException("The result has no row.");
				return new AdoField(row[Index is string name ? names[name] : Convert.ToInt32(Index)]);
			}
		}
	}

	public class AdoField : ADODB.Field
	{
		readonly object value;

		internal AdoField(object value)
		{
			this.value = value;
		}

		public dynamic Value
		{
			get => value;
			set => throw new NotSupportedException();
		}
	}
}
