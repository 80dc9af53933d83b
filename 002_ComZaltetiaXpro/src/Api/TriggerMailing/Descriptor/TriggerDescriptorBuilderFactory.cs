/*
 * Hands out one builder for each TriggerType member other than UNKNOWN, and is obtained from
 * TriggerMailingManager.GetTriggerDescriptorBuilderFactory. Each builder's Build result goes to
 * TriggerMailing.UpdateTriggerDescriptor or TriggerMailingManager.CreateTriggerMailing.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerDescriptorBuilderFactory
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		ActionTriggerDescriptorBuilder CreateActionTriggerDescriptorBuilder();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		IntervalTriggerDescriptorBuilder CreateIntervalTriggerDescriptorBuilder();
		
		/// <summary>
		/// Birthday, reminder and follow-up all come back as the plain
		/// AttributeTriggerDescriptorBuilder; only the anniversary builder adds ColumnModificator.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		AttributeTriggerDescriptorBuilder CreateBirthdayTriggerDescriptorBuilder();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		AnniversaryTriggerDescriptorBuilder CreateAnniversaryTriggerDescriptorBuilder();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		AttributeTriggerDescriptorBuilder CreateReminderTriggerDescriptorBuilder();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		AttributeTriggerDescriptorBuilder CreateFollowUpTriggerDescriptorBuilder();
	}
}
