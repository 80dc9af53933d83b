/*
 * Attribute numbers invert the ordinals: GRANTED, ordinal 0, carries 1 and DENIED, ordinal 1,
 * carries 0, so never convert by cast.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System.Runtime.InteropServices;
	
	[ComVisible(true)]
	public enum TrackingPermissionState {
		[ComVisible(true)]
		[TrackingPermissionStateAttr(1)]
		GRANTED = 0, 

		[ComVisible(true)]
		[TrackingPermissionStateAttr(0)]
		DENIED = 1,

		[ComVisible(true)]
		[TrackingPermissionStateAttr(-1)]
		UNKNOWN = 2
	}
}
