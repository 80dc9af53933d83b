/*
 * Interval builder for monthly schedules: besides the inherited count, it takes one
 * TimeTriggerDispatchInterval and an integer day.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface MonthlyTriggerIntervalBuilder : TriggerIntervalBuilder
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void DispatchInterval(TimeTriggerDispatchInterval dispatchInterval);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void Day(int day);
	}
}
