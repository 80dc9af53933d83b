/*
 * Declares one mailing as a business object and every operation on it: test and single sends,
 * starting and stopping a send run, an approval workflow with escalation and deadlines,
 * scheduling, locking, addressing, subject, name, recipient filters and content. Content is
 * reached through a ContentHandler, and its concrete interface (single part, multipart or
 * XSLT-based) decides which getters apply. Progress is read through GetState, per-run statistics
 * through GetSendingInfo, and earlier runs through FindSendings and FindLastSending.
 */
using System;
using System.Runtime.InteropServices;
using Com.Zaltetia.Xpro.Api.Recipient;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Mail;
using Com.Zaltetia.Xpro.Api.Sending;

namespace Com.Zaltetia.Xpro.Api.Mailing{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface Mailing : BusinessObject {
	
		[System.Runtime.InteropServices.ComVisible(true)]
		void SendTestMail(string testAddress, int recipientId);

		[System.Runtime.InteropServices.ComVisible(true)]
		void SendTestMailWithTestprofile(string testAddress, int testprofileId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void SendSingleMail(int recipientId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void StartSending();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void StopSending();

		[System.Runtime.InteropServices.ComVisible(true)]
		void Approve();

		[System.Runtime.InteropServices.ComVisible(true)]
		void RequestApproval();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void RevokeApproval();

		/// <summary>
		/// This overload of the parameterless Approve adds an approver and a comment. COM has no
		/// overloading, so interop exposes such overloads under decorated names.
		/// </summary>
		void Approve (int approverId,
		              string comment);
		void DenyApprove (int approverId,
		                  string comment);
		
		/// <summary>
		/// Takes two parallel id arrays, one for approvers and one for recipients, plus both an
		/// escalation date and a deadline; these pair with GetEscalationDatetime and
		/// GetDeadlineDatetime.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void RequestEscalationApproval (TDatetime escalationDate,
		                                TDatetime deadline,
		                                int[] approverIds,
		                                int[] recipientId,
		                                bool isTestRecipient,
		                                string locale);

		/// <summary>
		/// Takes the same arguments as RequestEscalationApproval except the escalation date, so
		/// only a deadline is given.
		/// </summary>
		void RequestIdenticalApproval (TDatetime deadline,
		                               int[] approverIds,
		                               int[] recipientId,
		                               bool isTestRecipient,
		                               string locale);

		void RevokeApproval (string comment);
		
		/// <summary>
		/// One overload takes an explicit time and the other takes none; GetScheduleDatetime and
		/// UpdateScheduleDatetime work with the schedule time separately.
		/// </summary>
		void ScheduleMailing (TDatetime scheduleTime);
		
		void ScheduleMailing ();
		
		void UnscheduleMailing ();

		[System.Runtime.InteropServices.ComVisible(true)]
		void Lock();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Unlock();
		
		/// <summary>
		/// Unlike the plain Unlock, this form lets the caller ask to force a foreign lock; both
		/// forms return bool.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Unlock(bool forceForeignLock);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		MailingState GetState();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool IsLocked();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		LockTicket GetLockTicket();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetModificationDatetime();

		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetScheduleDatetime();

		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetEscalationDatetime();

		TDatetime GetDeadlineDatetime ();

		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateScheduleDatetime(TDatetime scheduleDatetime);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetSentDatetime();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetListContextId();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSenderAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateSenderAddress(string senderAddress);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetRecipientAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateRecipientAddress(string recipientAddress);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetReplyToAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateReplyToAddress(string replyToAddress);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TInteger GetPriority();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdatePriority(TInteger priority);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSubject();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateSubject(string subject);

		[System.Runtime.InteropServices.ComVisible(true)]
		string GetName();

		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateName(string name);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetFilterId();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateFilterId(int filterId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int[] GetFilterIds();
		
		/// <summary>
		/// Replaces the filter ids together with the rule that combines them. concatinationType is
		/// an int, so MailingFilterConcatType members (1 to 3) must be cast, and
		/// GetFilterConcatinationType also returns an int.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateFilterIds(int[] filterIds, int concatinationType);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetFilterConcatinationType();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		ContentHandler GetContentHandler();
			
		/// <summary>
		/// Hidden from COM because it takes a System.Type; COM clients use COMSetContentHandler,
		/// which names the handler class as a string instead.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		void SetContentHandler(Type contentHandlerClazz);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void COMSetContentHandler(string contentHandlerClazz);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		SendingInfo GetSendingInfo();

		[System.Runtime.InteropServices.ComVisible(true)]
		ROBOResultSet<Com.Zaltetia.Xpro.Api.Sending.Sending> FindSendings();

		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Sending.Sending FindLastSending();

		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetCreateDatetime();
	}
}
