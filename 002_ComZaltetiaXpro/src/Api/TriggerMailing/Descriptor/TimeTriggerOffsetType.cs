/*
 * Direction of a time-trigger offset, IS_IN or WAS_AGO, plus UNKNOWN; the attribute values are the
 * ordinal plus one, and UNKNOWN is -1.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TimeTriggerOffsetType
	{
		[TimeTriggerOffsetTypeAttr(1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		IS_IN = 0, 
		[TimeTriggerOffsetTypeAttr(2)]
		[System.Runtime.InteropServices.ComVisible(true)]
		WAS_AGO = 1, 
		[TimeTriggerOffsetTypeAttr(- 1)]
		[System.Runtime.InteropServices.ComVisible(true)]
		UNKNOWN = 2
	}
}
