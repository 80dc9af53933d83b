/*
 * Base for the interval builders: every kind takes an interval count, and Build returns the
 * finished TriggerInterval.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerIntervalBuilder
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerInterval Build();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void IntervalCount(int count);
	}
}
