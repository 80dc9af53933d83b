/*
 * Fields a TrackingPermissionQuery can sort by. Attribute numbers equal the ordinals, except
 * UNKNOWN, ordinal 3, which carries -1.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public enum TrackingPermissionAttribute {
		[ComVisible(true)]
		[TrackingPermissionAttributeAttr(0)]
		TRACKING_PERMISSION_ID = 0,

		[ComVisible(true)]
		[TrackingPermissionAttributeAttr(1)]
		LIST_ID = 1, 

		[ComVisible(true)]
		[TrackingPermissionAttributeAttr(2)]
		RECIPIENT_ID = 2,

		[ComVisible(true)]
		[TrackingPermissionAttributeAttr(-1)]
		UNKNOWN = 3
	}
}
