// The example: does the braraVio CRM's part in the program's start and no more. It starts the
// program's App, creates the stand-in's application object on a database file and calls
// Automation.Application.RunWithApplication with it. It runs on Windows (WPF); with the stand-in's
// licence the program ends at its missing-feature message.
using System;
using braraVio.Zaltetia.Adapter;

namespace braraVio.StandIn
{
	public static class Example
	{
		/// <summary>Argument: the database file; it defaults to braraVio.db beside the example.</summary>
		[STAThread]
		public static void Main(string[] args)
		{
			string fileName = args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory + "braraVio.db";
			App app = new App();
			// Once the program runs, the CRM creates the program's automation object and hands it its
			// application object. Each assembly embeds its own copy of the CRM interop interfaces, so
			// the compiler cannot bind this call: it is made by name, and .NET Framework's type
			// equivalence matches the copies at run time.
			app.Dispatcher.BeginInvoke(new Action(() =>
			{
				object addOn = new Zaltetia.Adapter.Automation.Application();
				addOn.GetType().GetMethod("RunWithApplication").Invoke(addOn, new object[] { new CrmApplication(fileName) });
			}));
			app.Run();
		}
	}
}
