/*
 * Weekly interval builder; it takes a whole set of dispatch intervals, where the monthly builder
 * takes one.
 */
using System.Collections.Generic;
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface WeeklyTriggerIntervalBuilder : TriggerIntervalBuilder
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void DispatchIntervals(ISet<TimeTriggerDispatchInterval> dispatchIntervals);
	}
}
