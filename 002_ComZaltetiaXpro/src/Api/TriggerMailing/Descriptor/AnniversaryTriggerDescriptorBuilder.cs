/*
 * Extends the attribute-based trigger builder with one more setter, ColumnModificator, which takes
 * a TimeTriggerOffset.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface AnniversaryTriggerDescriptorBuilder : AttributeTriggerDescriptorBuilder
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void ColumnModificator(TimeTriggerOffset columnModificator);
	}
}
