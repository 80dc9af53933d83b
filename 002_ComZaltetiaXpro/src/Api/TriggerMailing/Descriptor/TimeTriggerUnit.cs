/*
 * Time units for trigger intervals, returned by TriggerInterval.GetIntervalUnit. Each marker
 * attribute holds three integers, and the first is one above the ordinal (1 for DAY up to 5 for
 * HOUR). UNKNOWN differs in all three: -1, 0 and 10000.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TimeTriggerUnit
	{
		[TimeTriggerUnitAttr(1, 1, 364)]
		[System.Runtime.InteropServices.ComVisible(true)]
		DAY = 0, 
		[TimeTriggerUnitAttr(2, 1, 12)]
		[System.Runtime.InteropServices.ComVisible(true)]
		MONTH = 1, 
		[TimeTriggerUnitAttr(3, 1, 100)]
		[System.Runtime.InteropServices.ComVisible(true)]
		YEAR = 2, 
		[TimeTriggerUnitAttr(4, 1, 51)]
		[System.Runtime.InteropServices.ComVisible(true)]
		WEEK = 3, 
		[TimeTriggerUnitAttr(5, 1, 23)]
		[System.Runtime.InteropServices.ComVisible(true)]
		HOUR = 4, 
		[TimeTriggerUnitAttr(- 1, 0, 10000)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 5
	}
}
