// Stand-in for the braraVio CRM's database: its tables live in one SQLite file, FileName.
using System;
using System.Collections.Generic;
using System.IO;
using braraVio.Interop.DbServer;
using Microsoft.Data.Sqlite;

namespace braraVio.StandIn
{
	/// <summary>
	/// The licence is permanent and holds no feature code, always; nothing sets it. Each call opens
	/// its own connection to the file.
	/// </summary>
	public class CrmDatabase : Database
	{
		/// <summary>
		/// Each table's columns after ID and __Org_RecordOID: those the program reads and writes.
		/// </summary>
		internal static readonly Dictionary<string, string[]> Schema = new Dictionary<string, string[]>
		{
			{ "Adressen", new[] { "Anrede TEXT", "Vorname TEXT", "Name TEXT", "Email TEXT" } },
			{ "Ansprechpartner", new[] { "Anrede TEXT", "Vorname TEXT", "Name TEXT", "Email TEXT" } },
			{ "Ordner", new[] { "Folder TEXT", "Folderpath TEXT" } },
			{ "Dokumente", new[] { "Betreff TEXT", "Dokument BLOB", "OrdnerID INTEGER", "CSTM_ZalteTiaingId TEXT" } },
			{ "Vorgaenge", new[] { "Betreff TEXT", "AdressID INTEGER" } },
			{ "Aktivitaeten", new[] { "Betreff TEXT", "VorgangID INTEGER", "CSTM_ZalteTiaingId TEXT", "AusgangsDokumentID INTEGER", "Dokument BLOB",
				"CSTM_EmpfaengerSendungsStatus TEXT", "Erledigt INTEGER", "CSTM_InxReceived INTEGER", "CSTM_InxBounced INTEGER", "CSTM_InxBounceCategory TEXT" } },
		};

		readonly string connectionString;

		public CrmDatabase(string fileName)
		{
			FileName = Path.GetFullPath(fileName);
			connectionString = new SqliteConnectionStringBuilder { DataSource = FileName }.ToString();
			using (SqliteConnection connection = Open())
				foreach (KeyValuePair<string, string[]> table in Schema)
					Command(connection, $"create table if not exists {table.Key} (ID INTEGER PRIMARY KEY, __Org_RecordOID TEXT, {string.Join(", ", table.Value)})").ExecuteNonQuery();
			Tables = new CrmTables(this);
			Documents = new CrmDocuments();
			Connection = new AdoConnection(this);
		}

		public string FileName { get; }

		public Parser Parser => throw new NotSupportedException();

		public Tables Tables { get; }

		public Documents Documents { get; }

		public OrgDbLicenseEnum LicenseType => OrgDbLicenseEnum.ORGDB_LICENSE_PERMANENT;

		/// <summary>No feature code is licensed.</summary>
		public bool this[string bstrFeature] => false;

		public ADODB.Connection Connection { get; }

		/// <summary>A new session on the same file.</summary>
		public Database NewSession(OrgDbNewSessionEnum Options)
		{
			if (Options != OrgDbNewSessionEnum.ORGDB_NEWSESSION_NORMAL)
				throw new NotSupportedException();
			return new CrmDatabase(FileName);
		}

		internal SqliteConnection Open()
		{
			SqliteConnection connection = new SqliteConnection(connectionString);
			connection.Open();
			return connection;
		}

		/// <summary>A command whose values are the parameters @p0, @p1, ...</summary>
		internal static SqliteCommand Command(SqliteConnection connection, string sql, params object[] values)
		{
			SqliteCommand command = connection.CreateCommand();
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
				command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			return command;
		}
	}
}
