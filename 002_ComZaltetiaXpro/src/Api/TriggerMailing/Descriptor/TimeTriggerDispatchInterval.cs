/*
 * Lists when a scheduled trigger dispatches: positions within the month, the seven weekdays, daily
 * and hourly, plus UNKNOWN. Each member's marker attribute holds an integer one above its ordinal,
 * from 1 for LAST_DAY_OF_MONTH to 12 for HOURLY.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TimeTriggerDispatchInterval
	{
		[TimeTriggerDispatchIntervalAttr(1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		LAST_DAY_OF_MONTH = 0, 
		[TimeTriggerDispatchIntervalAttr(2)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SPECIFIC_DAY_OF_MONTH = 1, 
		[TimeTriggerDispatchIntervalAttr(3)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SPECIFIC_DAY_BEFORE_END_OF_MONTH = 2, 
		/// <summary>
		/// The weekly builder accepts a set of these values and the monthly builder a single one,
		/// while TriggerInterval always returns them as a set.
		/// </summary>
		[TimeTriggerDispatchIntervalAttr(4)]
		[System.Runtime.InteropServices.ComVisible(true)]
		MONDAY = 3, 
		[TimeTriggerDispatchIntervalAttr(5)]
		[System.Runtime.InteropServices.ComVisible(true)]
		TUESDAY = 4, 
		[TimeTriggerDispatchIntervalAttr(6)]
		[System.Runtime.InteropServices.ComVisible(true)]
		WEDNESDAY = 5, 
		[TimeTriggerDispatchIntervalAttr(7)]
		[System.Runtime.InteropServices.ComVisible(true)]
		THURSDAY = 6, 
		[TimeTriggerDispatchIntervalAttr(8)]
		[System.Runtime.InteropServices.ComVisible(true)]
		FRIDAY = 7, 
		[TimeTriggerDispatchIntervalAttr(9)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SATURDAY = 8, 
		[TimeTriggerDispatchIntervalAttr(10)]
		[System.Runtime.InteropServices.ComVisible(true)]
		SUNDAY = 9, 
		[TimeTriggerDispatchIntervalAttr(11)]
		[System.Runtime.InteropServices.ComVisible(true)]
		DAILY = 10, 
		[TimeTriggerDispatchIntervalAttr(12)]
		[System.Runtime.InteropServices.ComVisible(true)]
		HOURLY = 11, 
		/// <summary>
		/// UNKNOWN alone carries -1 rather than 13, which keeps it outside the ordinal-plus-one
		/// sequence the other members share.
		/// </summary>
		[TimeTriggerDispatchIntervalAttr(- 1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 12
	}
}
