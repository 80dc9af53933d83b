/*
 * Chainable log filter: each narrowing method returns the query, and ExecuteQuery yields a
 * TrackingPermissionLogEntryRowSet.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System;

	public interface TrackingPermissionLogQuery
	{
		TrackingPermissionLogQuery RecipientIds(params int[] recipientIds);


		TrackingPermissionLogQuery ListIds(params int[] listIds);


		TrackingPermissionLogQuery After(DateTime date);


		TrackingPermissionLogQuery Before(DateTime date);


		TrackingPermissionLogQuery Between(DateTime start, DateTime end);


		TrackingPermissionLogQuery AfterId(Int64 id);


		/// <summary>
		/// Takes the sort direction as an int, unlike TrackingPermissionQuery.Sort, which uses
		/// Order.
		/// </summary>
		TrackingPermissionLogQuery Sort(TrackingPermissionLogAttribute attribute, int orderType);


		TrackingPermissionLogEntryRowSet ExecuteQuery();
	}
}
