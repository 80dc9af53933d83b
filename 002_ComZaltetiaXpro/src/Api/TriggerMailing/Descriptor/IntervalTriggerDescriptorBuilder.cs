/*
 * Time-trigger builder that also takes a TriggerInterval, as produced by the
 * TriggerIntervalBuilder family.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IntervalTriggerDescriptorBuilder : TimeTriggerDescriptorBuilder
	{
		 [System.Runtime.InteropServices.ComVisible(true)]
		  void Interval(TriggerInterval interval);
	}
}
