/*
 * Chainable query over tracking permissions. The id, recipient and list filters each take a params
 * array and return the query, Sort sets an attribute and an Order, and ExecuteQuery returns a
 * LongBOResultSet of TrackingPermission.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System;
	using System.Runtime.InteropServices;

	using Com.Zaltetia.Xpro.Api.Recipient;

	[ComVisible(true)]
	public interface TrackingPermissionQuery
	{
		[ComVisible(true)]
		TrackingPermissionQuery TrackingPermissionIds(
			params Int64[] trackingPermissionIds
		);

		
		[ComVisible(true)]
		TrackingPermissionQuery RecipientIds(
			params int[] recipientIds
		);


		[ComVisible(true)]
		TrackingPermissionQuery ListIds(
			params int[] listIds
		);


		[ComVisible(true)]
		TrackingPermissionQuery Sort(
			TrackingPermissionAttribute attribute,
			Order orderType
		);


		[ComVisible(true)]
		LongBOResultSet<TrackingPermission> ExecuteQuery();
	}
}
