/*
 * Contract for one trigger mailing as a business object. It covers reading and updating its
 * content fields, filters and trigger descriptor, moving it through approval and activation,
 * locking it, and listing its sendings. Two separate states are kept: GetMailingState returns the
 * TriggerMailingState (draft through used), and GetTriggerState returns the TriggerState (active
 * or inactive). The schedule is replaced as a whole through UpdateTriggerDescriptor, using a
 * descriptor built with the factory from TriggerMailingManager.
 */
using System;
namespace Com.Zaltetia.Xpro.Api.TriggerMailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TriggerMailing : BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void SendTestMail(string testAddress, int recipientId);
		
		/// <summary>
		/// Same shape as SendTestMail, but the integer is a test profile id rather than a recipient
		/// id.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void SendTestMailWithTestprofile(string testAddress, int testprofileId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void ActivateSending();
		
		/// <summary>
		/// There is no overload without the flag, so each caller chooses whether a sending already
		/// in progress is also stopped.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void DeactivateSending(bool stopActiveSending);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void ApproveImmediately(string comment);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void Approve(int approverId, string comment);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void DenyApprove(int approverId, string comment);
		
		/// <summary>
		/// Differs from RequestIdenticalApproval only by the extra escalation date; both take
		/// approver and recipient ids as arrays, a test-recipient flag and a locale string.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void RequestEscalationApproval(DateTime escalationDate, DateTime deadline, int[] approverIds, int[] recipientIds, bool isTestRecipient, string locale);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void RequestIdenticalApproval(DateTime deadline, int[] approverIds, int[] recipientIds, bool isTestRecipient, string locale);
		
		/// <summary>
		/// Two overloads, one of which carries a comment like Approve and DenyApprove.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void RevokeApproval();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void RevokeApproval(string comment);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void Lock();
		
		/// <summary>
		/// Both Unlock overloads report their outcome as a bool; the second adds the
		/// forceForeignLock flag.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Unlock();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Unlock(bool forceForeignLock);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerMailingState GetMailingState();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TriggerState GetTriggerState();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool IsActive();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool IsLocked();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		LockTicket GetLockTicket();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetModificationDatetime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetEscalationDatetime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetDeadlineDatetime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetListContextId();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSenderAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetReplyToAddress();
		
		/// <summary>
		/// Single-filter form; GetFilderIds and UpdateFilterIds handle several filters joined by a
		/// FilterConcatenationType, whose getter is nullable.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetFilterId();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateFilterId(int filterId);

		[System.Runtime.InteropServices.ComVisible(true)]
		int[] GetFilderIds();

		[System.Runtime.InteropServices.ComVisible(true)]
		FilterConcatenationType? GetFilterConcatinationType();

		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateFilterIds(int[] filterIds, FilterConcatenationType concatinationType);

		[System.Runtime.InteropServices.ComVisible(true)]
		int? GetPriority();
		
		/// <summary>
		/// Priority is nullable in both directions, so null can be both written and read back.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdatePriority(int? priority);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSubject();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateSubject(string subject);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetName();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateName(string name);

		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Mailing.ContentHandler GetContentHandler();
		
		/// <summary>
		/// Takes a System.Type rather than an instance, while GetContentHandler returns a
		/// ContentHandler object.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void SetContentHandler(System.Type contentHandlerClazz);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetCreationDatetime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor.TriggerDescriptor GetTriggerDescriptor();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateTriggerDescriptor(Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor.TriggerDescriptor triggerDescriptor);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.TriggerMailing.Descriptor.TriggerType GetTriggerType();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		DateTime? GetNextSending();
		
		/// <summary>
		/// Returns a read-only result set of Sending objects, while FindLastSending returns a
		/// single one.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		ROBOResultSet<Com.Zaltetia.Xpro.Api.Sending.Sending> FindSendings();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Sending.Sending FindLastSending();
	}
}
