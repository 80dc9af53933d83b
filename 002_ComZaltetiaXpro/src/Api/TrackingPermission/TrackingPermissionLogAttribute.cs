/*
 * Fields a TrackingPermissionLogQuery can sort by, including the entry timestamp. Attribute
 * numbers equal the ordinals, except UNKNOWN, ordinal 4, which carries -1. Only the members are
 * marked ComVisible, not the enum itself.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System.Runtime.InteropServices;

	public enum TrackingPermissionLogAttribute {
		[ComVisible(true)]
		[TrackingPermissionLogAttributeAttr(0)]
		ID = 0,

		[ComVisible(true)]
		[TrackingPermissionLogAttributeAttr(1)]
		LIST_ID = 1, 

		[ComVisible(true)]
		[TrackingPermissionLogAttributeAttr(2)]
		RECIPIENT_ID = 2,

		[ComVisible(true)]
		[TrackingPermissionLogAttributeAttr(3)]
		TIMESTAMP = 3,

		[ComVisible(true)]
		[TrackingPermissionLogAttributeAttr(-1)]
		UNKNOWN = 4
	}
}
