/*
 * Provides a read-only row set over the recipients of one sending, with per-recipient flags and
 * states read from the current row. DoFetch gets more rows from the remote SendingService, passing
 * the remote reference id, this sending's id, an index and a direction.
 */
namespace Com.Zaltetia.Xpro.ApiImpl.ImplSending {
	using Com.Zaltetia.Xpro.Api;
	using Com.Zaltetia.Xpro.Api.Recipient;
	using Com.Zaltetia.Xpro.Api.Sending;
	using Com.Zaltetia.Xpro.Apiservice;
	using Com.Zaltetia.Xpro.Apiservice.Sending;
	using Com.Zaltetia.Xpro.ApiImpl.Recipient;

	internal class SendingRecipientRowSetImpl : AbstractReadOnlyRecipientRowSet<SendingRecipientData>, SendingRecipientRowSet {

		private readonly SendingServiceSoap service;
		private readonly long sendingId;

		internal SendingRecipientRowSetImpl(SessionContext sc, RecipientContextImpl recipientManager, SendingRecipientRowSetData result, Attr[] attrs) : base(sc, result.remoteRefId, result.rowCount, result.data, "sending recipient data", recipientManager, attrs, result.typedIndices, SendingRecipientAttributeGetter.GetFactory()) {
			// The service is looked up by name and cast, so it must be a SendingServiceSoap or the
			// constructor throws InvalidCastException.
			this.service = (SendingServiceSoap)sc.getService("SendingService");
			this.sendingId = result.sendingId;
		}

		public int GetRecipientId() {
			CheckExists();
			return currentObject.recipientId;
		}

		public bool HasBounced() {
			CheckExists();
			return currentObject.bounced;
		}

		public bool HasOpened() {
			CheckExists();
			return currentObject.opened;
		}

		public bool HasClicked() {
			CheckExists();
			return currentObject.clicked;
		}

		public IndividualSendingState GetState() {
			CheckExists();
			return IndividualSendingStates.ById(currentObject.state);
		}

		public RecipientState GetRecipientState() {
			CheckRecipientExists();
			return RecipientStates.ById(currentObject.recipientState);
		}

		protected override SendingRecipientData[] DoFetch(SessionCxt cxt, string remoteRefId, int index, int direction) {
			return service.fetchSendingRecipientData(cxt, remoteRefId, sendingId, index, direction);
		}

		/// <summary>
		/// The recipient state comes from the same row as the other fields, so checking the
		/// recipient only requires the current row to exist.
		/// </summary>
		protected override void CheckRecipientExists() {
			CheckExists();
		}

	}

}
