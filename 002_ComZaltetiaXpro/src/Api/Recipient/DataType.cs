namespace Com.Zaltetia.Xpro.Api.Recipient
{
	using System.Runtime.InteropServices;

	[System.Runtime.InteropServices.ComVisible(true)]
	public enum DataType {
		// external types
		STRING=1, 
		// another name of STRING, the one the program creates its attributes with
		dt_string=STRING,
		/// <summary>
		/// The external types are 1 to 4, and internal types start at 10. Values 5 to 9 are unused.
		/// </summary>
		INTEGER=2, 
		DOUBLE=3, 
		BOOLEAN=4,
		
		// internal types
		DATETIME=10,
		DATE=11,
		TIME=12
	}	
}
