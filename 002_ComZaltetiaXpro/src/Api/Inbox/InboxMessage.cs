/*
 * Declares the COM-visible read contract for one received inbox message: envelope data (category,
 * reception date, sender, subject, headers, matched address), the body as text or as a raw MIME
 * stream, and the id of the linked recipient. That recipient's attribute values are read straight
 * through the message, with one typed getter per DataType, and GetRecipientState reports whether
 * the recipient is still there.
 */
namespace Com.Zaltetia.Xpro.Api.Inbox
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface InboxMessage : Com.Zaltetia.Xpro.Api.BusinessObject
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetCategory();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetReceptionDate();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSender();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSubject();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetTextContent();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetRecipientId();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetHeaders();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		System.IO.Stream GetMIMEMessageAsStream();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetMatchedEmailAddress();
		
		/// <summary>
		/// The typed getters mirror those of ReadOnlyRecipientRowSet, so a caller picks the one
		/// that matches the Attr's GetDataType; GetObject is the untyped fallback.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(true)]
		TInteger GetInteger(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetString(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDatetime GetDatetime(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDate GetDate(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TTime GetTime(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TDouble GetDouble(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		TBoolean GetBoolean(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		object GetObject(Com.Zaltetia.Xpro.Api.Recipient.Attr attr);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Inbox.RecipientState GetRecipientState();
	}
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum RecipientState
	{
		/// <summary>
		/// These members have no explicit values, so UNKNOWN is 0 and is also
		/// default(RecipientState); EXISTANT is 1 and DELETED is 2.
		/// </summary>
		UNKNOWN,
		EXISTANT,
		DELETED
	}
}
