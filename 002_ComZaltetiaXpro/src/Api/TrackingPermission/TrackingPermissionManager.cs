/*
 * Grants or revokes the tracking permission for a recipient id and list id pair. It also starts a
 * TrackingPermissionQuery over permissions, or a TrackingPermissionLogQuery over their change log,
 * optionally bound to a recipient context and attributes.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System.Runtime.InteropServices;

	using Com.Zaltetia.Xpro.Api.Recipient;
	
	[ComVisible(true)]
	public interface TrackingPermissionManager :
		LongBOManager<TrackingPermission>
	{
		[ComVisible(true)]
		TrackingPermissionQuery CreateQuery();


		[ComVisible(true)]
		void GrantTrackingPermission(
				int recipientId,
				int listId
		);


		[ComVisible(true)]
		void RevokeTrackingPermission(
				int recipientId,
				int listId
		);


		[ComVisible(true)]
		TrackingPermissionLogQuery CreateLogQuery();


		[ComVisible(true)]
		TrackingPermissionLogQuery CreateLogQuery(
			RecipientContext recipientContext,
			Attr[] attributes
		);
	}
}
