/*
 * Subscribes and unsubscribes an email address on a list, and reads back the subscription log. The
 * ProcessSubscription and ProcessUnsubscription overloads differ in how much context the caller
 * supplies, from just the list and the address up to source, remote address, attribute pairs,
 * mailing and tracking permission, and each returns a ProcessResult. The log readers all take a
 * RecipientContext and an Attr array, and narrow the entries by list, by time window, or by both.
 */
namespace Com.Zaltetia.Xpro.Api.Subscription
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
		
	using Com.Zaltetia.Xpro.Api.List;
	using Com.Zaltetia.Xpro.Api.Recipient;
	using Com.Zaltetia.Xpro.Api.TrackingPermission;

	/// <summary>
	/// Members carry explicit numbers, so the integers a COM client receives stay fixed;
	/// renumbering one changes what existing callers get.
	/// </summary>
	[ComVisible(true)]
	public enum ProcessResult
	{
		PROCESS_ACTIVATION_SUCCESSFULLY = 3000,
		PROCESS_ACTIVATION_FAILED_ADDRESS_ILLEGAL = 3002
	}

	[ComVisible(true)]
	public interface SubscriptionManager
	{
		[ComVisible(true)]
		ProcessResult ProcessSubscription(
			String sourceIdentifier,
			String remoteAddress,
			StandardListContext listContext,
			String emailAddress,
			Hashtable attrKeyValuePairs
		);


		[ComVisible(true)]
		ProcessResult ProcessSubscription(
			String sourceIdentifier,
			String remoteAddress,
			StandardListContext listContext,
			String emailAddress,
			Hashtable attrKeyValuePairs,
			TrackingPermissionState trackingPermission
		);

	
		[ComVisible(true)]
		ProcessResult ProcessUnsubscription(
			String sourceIdentifier,
			String remoteAddress,
			StandardListContext listContext,
			String emailAddress,
			int mailingId
		);


		[ComVisible(true)]
		ProcessResult ProcessUnsubscription(
			String sourceIdentifier,
			String remoteAddress,
			StandardListContext listContext,
			String emailAddress
		);


		[ComVisible(true)]
		ProcessResult ProcessSubscription(
			StandardListContext listContext,
			String emailAddress
		);


		[ComVisible(true)]
		ProcessResult ProcessUnsubscription(
			StandardListContext listContext,
			String emailAddress
		);	

		
		/// <summary>
		/// Unlike the COM-visible overloads, this one and the next take a ListContext rather than a
		/// StandardListContext and carry no ComVisible attribute. They differ only in naming the
		/// mailing by an int id or by a string reference.
		/// </summary>
		ProcessResult ProcessUnsubscription(
			String sourceIdentifier,
			String remoteAddress,
			ListContext listContext,
			String emailAddress,
			int mailingId,
			Hashtable attrKeyValuePairs
		);

		
		ProcessResult ProcessUnsubscription(
			String sourceIdentifier,
			String remoteAddress,
			ListContext listContext,
			String emailAddress,
			String mailingRef,
			Hashtable attrKeyValuePairs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetAllLogEntries(
			RecipientContext rc,
			Attr[] attrs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesForList(
			ListContext lc,
			RecipientContext rc,
			Attr[] attrs
		);


		/// <summary>
		/// Combines a list restriction with an upper time bound; the After and Between variants
		/// follow the same pattern, and the three overloads without a ListContext apply only the
		/// time bound.
		/// </summary>
		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesBeforeAndList(
			ListContext lc,
			TDatetime before,
			RecipientContext rc,
			Attr[] attrs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesAfterAndList(
			ListContext lc,
			TDatetime after,
			RecipientContext rc,
			Attr[] attrs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesBetweenAndList(
			ListContext lc,
			TDatetime start,
			TDatetime end,
			RecipientContext rc,
			Attr[] attrs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesBefore(
			TDatetime before,
			RecipientContext rc,
			Attr[] attrs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesAfter(
			TDatetime after,
			RecipientContext rc,
			Attr[] attrs
		);


		[ComVisible(true)]
		SubscriptionLogEntryRowSet GetLogEntriesBetween(
			TDatetime start,
			TDatetime end,
			RecipientContext rc,
			Attr[] attrs
		);		
	}
}
