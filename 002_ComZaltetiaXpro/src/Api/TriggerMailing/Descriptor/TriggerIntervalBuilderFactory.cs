/*
 * Source of the four interval builders (daily, weekly, monthly and hourly), obtained from
 * TriggerMailingManager.GetTriggerIntervalBuilderFactory; a built TriggerInterval then goes to
 * IntervalTriggerDescriptorBuilder.Interval.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerIntervalBuilderFactory
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		DailyTriggerIntervalBuilder GetDailyIntervalBuilder();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		WeeklyTriggerIntervalBuilder GetWeeklyIntervalBuilder();
	
		[System.Runtime.InteropServices.ComVisible(true)]
		MonthlyTriggerIntervalBuilder GetMonthlyIntervalBuilder();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		HourlyTriggerIntervalBuilder GetHourlyIntervalBuilder();
	}
}
