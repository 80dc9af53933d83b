// Stand-in for a braraVio CRM table: its current record, record OIDs, new records, marks and deletion.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using braraVio.Interop.DbServer;
using Microsoft.Data.Sqlite;

namespace braraVio.StandIn
{
	/// <summary>
	/// A record's OID is "{" + __Org_RecordOID + "}". The stand-in has no events or navigation
	/// cache, so the navigation flags change nothing. Marks (the normal user mark only) are kept in
	/// memory.
	/// </summary>
	public class CrmTable : Table
	{
		/// <summary>
		/// A new Vorgang is linked to the current Adresse and a new Aktivitaet to the current Vorgang,
		/// through the columns the program's SQL joins on and never sets: table, column, master table.
		/// </summary>
		static readonly string[][] Links =
		{
			new[] { "Vorgaenge", "AdressID", "Adressen" },
			new[] { "Aktivitaeten", "VorgangID", "Vorgaenge" },
		};

		readonly CrmDatabase database;
		readonly string name;
		readonly string[] columns;
		List<string> marks = new List<string>();

		/// <summary>The current record, by column.</summary>
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		internal CrmTable(CrmDatabase database, string name)
		{
			this.database = database;
			this.name = name;
			columns = new[] { "ID", "__Org_RecordOID" }.Concat(CrmDatabase.Schema[name].Select(c => c.Split(' ')[0])).ToArray();
			foreach (string column in columns)
				Values[column] = null;
			Fields = new CrmFields(this);
		}

		public Fields Fields { get; }

		public Indexes Indexes => throw new NotSupportedException();

		public Table PrimaryMaster => throw new NotSupportedException();

		public void GoTop(OrgDbNavEnum Nav) => throw new NotSupportedException();

		/// <summary>Makes the record with this OID the current record.</summary>
		public bool FindOid(string bstrOid, OrgDbNavEnum Nav)
		{
			using (SqliteConnection connection = database.Open())
			using (SqliteDataReader reader = CrmDatabase.Command(connection, $"select * from {name} where __Org_RecordOID = @p0", bstrOid.Trim('{', '}')).ExecuteReader())
			{
				if (!reader.Read())
					return false;
				foreach (string column in columns)
					Values[column] = reader.IsDBNull(reader.GetOrdinal(column)) ? null : reader[column];
				return true;
			}
		}

		public void Write(OrgDbNavEnum Nav) => throw new NotSupportedException();

		/// <summary>Stores the current record as a new record, which stays the current record with its ID and OID.</summary>
		public void Insert(OrgDbNavEnum Nav)
		{
			foreach (string[] link in Links.Where(l => l[0] == name && Values[l[1]] == null))
				Values[link[1]] = ((CrmTable)database.Tables[link[2]]).Values["ID"];
			Values["__Org_RecordOID"] = Guid.NewGuid().ToString().ToUpperInvariant();
			string[] stored = columns.Skip(1).ToArray();
			using (SqliteConnection connection = database.Open())
				Values["ID"] = CrmDatabase.Command(connection,
					$"insert into {name} ({string.Join(", ", stored)}) values ({string.Join(", ", stored.Select((c, i) => "@p" + i))}); select last_insert_rowid()",
					stored.Select(c => Values[c]).ToArray()).ExecuteScalar();
		}

		/// <summary>An empty record, one value a column; assigned to Record it starts a new record.</summary>
		public Array this[bool bStrict] => new object[columns.Length];

		public object Record
		{
			set
			{
				Array record = (Array)value;
				for (int i = 0; i < columns.Length; i++)
					Values[columns[i]] = record.GetValue(i);
			}
		}

		public string RecordOid
		{
			get => "{" + Values["__Org_RecordOID"] + "}";
			set => throw new NotSupportedException();
		}

		public Properties Properties => throw new NotSupportedException();

		public Array get_MarkedRecords(OrgDbUserMarksEnum Options)
		{
			if (Options != OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL)
				throw new NotSupportedException();
			return marks.ToArray();
		}

		/// <summary>Marks the records of this table among the given OIDs, and no others.</summary>
		public void set_MarkedRecords(OrgDbUserMarksEnum Options, ref Array ppsaMarkedRecords)
		{
			if (Options != OrgDbUserMarksEnum.ORGDB_USERMARKS_NORMAL)
				throw new NotSupportedException();
			HashSet<string> oids = new HashSet<string>();
			using (SqliteConnection connection = database.Open())
			using (SqliteDataReader reader = CrmDatabase.Command(connection, $"select __Org_RecordOID from {name}").ExecuteReader())
				while (reader.Read())
					oids.Add(reader.GetString(0));
			marks = ppsaMarkedRecords.Cast<string>().Where(oid => oid != null && oids.Contains(oid.Trim('{', '}'))).Distinct().ToList();
		}

		public int MarkedRecCount => marks.Count;

		/// <summary>
		/// Takes the one form of request the program gives, Table->Field = "value", for this table;
		/// returns 0.
		/// </summary>
		public int DeleteRecords(object varParserRequest, out int plDeletedRecs, OrgDbNavEnum Nav)
		{
			Match request = Regex.Match((string)varParserRequest, "^(\\w+)->(\\w+) = \"(.*)\"$");
			if (!request.Success || request.Groups[1].Value != name || !columns.Contains(request.Groups[2].Value))
				throw new NotSupportedException("Request not supported: " + varParserRequest);
			using (SqliteConnection connection = database.Open())
				plDeletedRecs = CrmDatabase.Command(connection, $"delete from {name} where {request.Groups[2].Value} = @p0", request.Groups[3].Value).ExecuteNonQuery();
			return 0;
		}

		public Array GetValues(ref Array ppsaFieldsAndPrqs, int lRecCount, OrgDbGetValuesEnum Options, object varPrqCondition) => throw new NotSupportedException();
	}
}
