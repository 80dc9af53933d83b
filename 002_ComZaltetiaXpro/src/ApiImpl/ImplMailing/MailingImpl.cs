/*
 * Read-only view of one mailing row that the mailing service sent in a select or a fetched page.
 * The id, the name and the sent time are read straight from the held record with no further call
 * to the server. They therefore show the mailing as it was when the row was fetched. Instances are
 * made by MailingManagerImpl's Convert, one per row, and handed out typed as business objects
 * inside a result set.
 */
using System;
using Com.Zaltetia.Xpro.Api;
using Com.Zaltetia.Xpro.Api.Mailing;
using Com.Zaltetia.Xpro.Apiservice.Mailing6;
using Sending = Com.Zaltetia.Xpro.Api.Sending.Sending;

namespace Com.Zaltetia.Xpro.ApiImpl.ImplMailing
{
	/// <summary>
	/// A mailing as the select delivered it.
	/// </summary>
	internal class MailingImpl : Com.Zaltetia.Xpro.Api.Mailing.Mailing
	{
		/// <summary>
		/// Set once and never refreshed, so later changes to the mailing on the server are not seen
		/// through this object.
		/// </summary>
		private readonly MailingData data;

		internal MailingImpl(MailingData data)
		{
			this.data = data;
		}

		public int GetId()
		{
			return data.id;
		}

		public string GetName()
		{
			// The name arrives wrapped; both a missing wrapper and a wrapper whose value is null
			// give null, so callers cannot tell the two apart.
			return data.name == null ? null : data.name.value;
		}

		/// <summary>
		/// Null for a mailing that was never sent.
		/// </summary>
		public TDatetime GetSentDatetime()
		{
			// Passed through as stored, with no conversion of the server's time value.
			return data.sentDatetime;
		}

		public void CommitUpdate() { throw new NotSupportedException(); }
		public void Reload() { throw new NotSupportedException(); }
		public void SendTestMail(string testAddress, int recipientId) { throw new NotSupportedException(); }
		public void SendTestMailWithTestprofile(string testAddress, int testprofileId) { throw new NotSupportedException(); }
		public void SendSingleMail(int recipientId) { throw new NotSupportedException(); }
		public void StartSending() { throw new NotSupportedException(); }
		public void StopSending() { throw new NotSupportedException(); }
		public void Approve() { throw new NotSupportedException(); }
		public void RequestApproval() { throw new NotSupportedException(); }
		public void RevokeApproval() { throw new NotSupportedException(); }
		public void Approve(int approverId, string comment) { throw new NotSupportedException(); }
		public void DenyApprove(int approverId, string comment) { throw new NotSupportedException(); }
		public void RequestEscalationApproval(TDatetime escalationDate, TDatetime deadline, int[] approverIds, int[] recipientId, bool isTestRecipient, string locale) { throw new NotSupportedException(); }
		public void RequestIdenticalApproval(TDatetime deadline, int[] approverIds, int[] recipientId, bool isTestRecipient, string locale) { throw new NotSupportedException(); }
		public void RevokeApproval(string comment) { throw new NotSupportedException(); }
		public void ScheduleMailing(TDatetime scheduleTime) { throw new NotSupportedException(); }
		public void ScheduleMailing() { throw new NotSupportedException(); }
		public void UnscheduleMailing() { throw new NotSupportedException(); }
		public void Lock() { throw new NotSupportedException(); }
		public bool Unlock() { throw new NotSupportedException(); }
		public bool Unlock(bool forceForeignLock) { throw new NotSupportedException(); }
		public MailingState GetState() { throw new NotSupportedException(); }
		public bool IsLocked() { throw new NotSupportedException(); }
		public LockTicket GetLockTicket() { throw new NotSupportedException(); }
		public TDatetime GetModificationDatetime() { throw new NotSupportedException(); }
		public TDatetime GetScheduleDatetime() { throw new NotSupportedException(); }
		public TDatetime GetEscalationDatetime() { throw new NotSupportedException(); }
		public TDatetime GetDeadlineDatetime() { throw new NotSupportedException(); }
		public void UpdateScheduleDatetime(TDatetime scheduleDatetime) { throw new NotSupportedException(); }
		public int GetListContextId() { throw new NotSupportedException(); }
		public string GetSenderAddress() { throw new NotSupportedException(); }
		public void UpdateSenderAddress(string senderAddress) { throw new NotSupportedException(); }
		public string GetRecipientAddress() { throw new NotSupportedException(); }
		public void UpdateRecipientAddress(string recipientAddress) { throw new NotSupportedException(); }
		public string GetReplyToAddress() { throw new NotSupportedException(); }
		public void UpdateReplyToAddress(string replyToAddress) { throw new NotSupportedException(); }
		public TInteger GetPriority() { throw new NotSupportedException(); }
		public void UpdatePriority(TInteger priority) { throw new NotSupportedException(); }
		public string GetSubject() { throw new NotSupportedException(); }
		public void UpdateSubject(string subject) { throw new NotSupportedException(); }
		public void UpdateName(string name) { throw new NotSupportedException(); }
		public int GetFilterId() { throw new NotSupportedException(); }
		public void UpdateFilterId(int filterId) { throw new NotSupportedException(); }
		public int[] GetFilterIds() { throw new NotSupportedException(); }
		public void UpdateFilterIds(int[] filterIds, int concatinationType) { throw new NotSupportedException(); }
		public int GetFilterConcatinationType() { throw new NotSupportedException(); }
		public ContentHandler GetContentHandler() { throw new NotSupportedException(); }
		public void SetContentHandler(Type contentHandlerClazz) { throw new NotSupportedException(); }
		public void COMSetContentHandler(string contentHandlerClazz) { throw new NotSupportedException(); }
		public SendingInfo GetSendingInfo() { throw new NotSupportedException(); }
		public ROBOResultSet<Sending> FindSendings() { throw new NotSupportedException(); }
		public Sending FindLastSending() { throw new NotSupportedException(); }
		public TDatetime GetCreateDatetime() { throw new NotSupportedException(); }
	}
}
