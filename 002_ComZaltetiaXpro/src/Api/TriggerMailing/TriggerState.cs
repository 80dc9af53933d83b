/*
 * Activation status of a trigger mailing; CreateTriggerStateFilter takes it as nullable. UNKNOWN
 * and UNSPECIFIED are separate members, with attribute values 3 and 4.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TriggerState
	{
		[TriggerStateAttr(1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		ACTIVE = 0, 
		[TriggerStateAttr(2)]
		[System.Runtime.InteropServices.ComVisible(true)]
		INACTIVE = 1, 
		[TriggerStateAttr(3)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 2, 
		[TriggerStateAttr(4)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNSPECIFIED = 3
	}
}
