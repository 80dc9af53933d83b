/*
 * Approval status of a trigger mailing, returned by TriggerMailing.GetMailingState and filtered as
 * a set by CreateMailingStateFilter. The attribute values 1, 2, 4 and 8 are powers of two, one bit
 * each, and UNKNOWN is -1.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TriggerMailingState
	{
		[TriggerMailingStateAttr(1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		DRAFT = 0, 
		[TriggerMailingStateAttr(2)]
		[System.Runtime.InteropServices.ComVisible(true)]
		APPROVAL_REQUESTED = 1, 
		[TriggerMailingStateAttr(4)]
		[System.Runtime.InteropServices.ComVisible(true)]
		APPROVED = 2, 
		[TriggerMailingStateAttr(8)]
		[System.Runtime.InteropServices.ComVisible(true)]
		USED = 3, 
		[TriggerMailingStateAttr(- 1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 4
	}
}
