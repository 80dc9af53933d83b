/*
 * Log rows that add the entry id, new state, timestamp, recipient and list ids, originator and
 * recipient state to the read-only recipient row set.
 */
namespace Com.Zaltetia.Xpro.Api.TrackingPermission
{
	using System;

	using Com.Zaltetia.Xpro.Api.Recipient;

	public interface TrackingPermissionLogEntryRowSet
		: ReadOnlyRecipientRowSet
	{
		Int64 GetId();
	
		TrackingPermissionState GetNewState();
	
		DateTime GetTimestamp();
	
		int GetRecipientId();
	
		int GetListId();
	
		Originator GetOriginator();
	
		RecipientState GetRecipientState();
	}
}
