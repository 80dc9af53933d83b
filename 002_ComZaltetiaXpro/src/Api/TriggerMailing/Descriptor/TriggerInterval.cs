/*
 * Read-only schedule built by a TriggerIntervalBuilder. It holds a unit and a count, a set of
 * dispatch intervals even where a builder such as the monthly one takes a single value, and a
 * nullable day.
 */
using System.Collections.Generic;
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerInterval
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		TimeTriggerUnit GetIntervalUnit();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetIntervalCount();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		ISet<TimeTriggerDispatchInterval> GetDispatchIntervals();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int? GetDayInterval();
	}
}
