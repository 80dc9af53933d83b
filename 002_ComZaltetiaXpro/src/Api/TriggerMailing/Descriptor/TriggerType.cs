/*
 * Kinds of trigger mailing, one for each creation method on the descriptor builder factory,
 * returned by both TriggerDescriptor.GetTriggerType and TriggerMailing.GetTriggerType. Attribute
 * values run one above the ordinal throughout, so UNKNOWN gets 7 here instead of the -1 the
 * sibling enums use.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TriggerType
	{
		[TriggerTypeAttr(1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		ACTION_MAILING = 0, 
		[TriggerTypeAttr(2)]
		[System.Runtime.InteropServices.ComVisible(true)]
		TIME_TRIGGER_INTERVAL_MAILING = 1, 
		[TriggerTypeAttr(3)]
		[System.Runtime.InteropServices.ComVisible(true)]
		TIME_TRIGGER_BIRTHDAY_MAILING = 2, 
		[TriggerTypeAttr(4)]
		[System.Runtime.InteropServices.ComVisible(true)]
		TIME_TRIGGER_ANNIVERSARY_MAILING = 3, 
		[TriggerTypeAttr(5)]
		[System.Runtime.InteropServices.ComVisible(true)]
		TIME_TRIGGER_REMINDER_MAILING = 4, 
		[TriggerTypeAttr(6)]
		[System.Runtime.InteropServices.ComVisible(true)]
		TIME_TRIGGER_FOLLOW_UP_MAILING = 5, 
		[TriggerTypeAttr(7)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 6
	}
}
