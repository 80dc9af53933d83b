/*
 * A named property whose value is kept as an internal string, with a formatter for approval
 * values.
 */
namespace Com.Zaltetia.Xpro.Api.Property
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface Property : BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetName();
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetInternalValue();
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateInternalValue(string value);
		PropertyFormatter getFormatter ();
	}
}
