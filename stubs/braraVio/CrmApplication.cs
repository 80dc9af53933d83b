// Stand-in for the braraVio CRM's application object, the one the CRM hands to the program.
using System;
using System.Diagnostics;
using braraVio.Interop.DbServer;

namespace braraVio.StandIn
{
	public class CrmApplication : braraVio.Interop.Data.Application
	{
		/// <summary>Opens the database in the given SQLite file, creating the file and its tables if missing.</summary>
		public CrmApplication(string fileName)
		{
			Database = new CrmDatabase(fileName);
		}

		public Database Database { get; }

		/// <summary>The CRM redraws its views here; the stand-in has none.</summary>
		public void Refresh()
		{
		}

		/// <summary>The CRM runs in this process.</summary>
		public int ProcessId => Process.GetCurrentProcess().Id;
	}
}
