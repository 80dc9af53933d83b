namespace Com.Zaltetia.Xpro.Api.Recipient
{
	using Com.Zaltetia.Xpro.Api.List;
	using Com.Zaltetia.Xpro.Api.TrackingPermission;
	using System;

	/// <summary>
	/// Operations are queued and take effect only in ExecuteBatch. Select or create a recipient
	/// before Write, which applies to the current recipient.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface BatchChannel {

		/// <summary> Removes a recipient. (OPERATION)</summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void RemoveRecipient(System.Object keyValue);
		/// <summary> Selects a recipient identified by the key. (OPERATION)</summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		void SelectRecipient(System.Object keyValue); 

		/// <summary> Creates a recipient. (OPERATION)</summary>
		/// <exception cref="RecipientRowSetNotWritable"> Is thrown if the recipient row set has not been set to update able. </exception>
		/// <exception cref="RecipientRowSetException"> Is thrown in case of a persistence problem. </exception>
		/// <exception cref="ExistingRecipientException"> Is thrown in case of an attempt to create a recipient which does already exist. </exception>
		[System.Runtime.InteropServices.ComVisible(true)]
		void CreateRecipient(System.Object keyValue, bool selectIfExistant); 

		/// <summary> Writes an attribute. (OPERATION)</summary>
		/// <param name="attribute">the attribute to update</param>
		/// <param name="value">the value the attribute should be updated to</param>
		[System.Runtime.InteropServices.ComVisible(true)]
		void Write(Attr attribute, System.Object value);
		
		/// <summary> Writes an attribute if the current value is null. (OPERATION)</summary>
		/// <param name="attribute">the attribute to update</param>
		/// <param name="value">the value the attribute should be updated to if the current value is null</param>
		[System.Runtime.InteropServices.ComVisible(true)]
		void WriteIfNull(Attr attribute, System.Object value);

		/// <summary> Executes the batch and returns an array of the created, deleted and changed recipients (see RecipientIdManager).</summary> 
		[System.Runtime.InteropServices.ComVisible(true)]
		int[] ExecuteBatch();

		/// <summary> Gets the list context the batch channel belongs to.</summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		RecipientContext GetContext();

		/// <summary>
		/// These list-level operations are queued like the others and have no COM attribute.
		/// </summary>
		void Unsubscribe (ListContext lc);
		void SubscribeIfNotUnsubscribed (ListContext lc, TDatetime subscriptionDate);
		void WriteTrackingPermission (ListContext lc, TrackingPermissionState trackingPermissionState);
	}
}
