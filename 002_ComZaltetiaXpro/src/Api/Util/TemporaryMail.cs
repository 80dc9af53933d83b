/*
 * Editable one-off mail created from a ListContext by TemporaryMailSender.CreateTemporaryMail. The
 * sender, recipient and reply-to addresses and the subject each have a getter and an Update
 * setter. Content comes from a ContentHandler whose class is passed as a System.Type, as in
 * TriggerMailing.
 */
namespace Com.Zaltetia.Xpro.Api.Util
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TemporaryMail
	{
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
		string GetSubject();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void UpdateSubject(string subject);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		Com.Zaltetia.Xpro.Api.Mailing.ContentHandler GetContentHandler();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void SetContentHandler(System.Type contentHandlerClazz);
	}
}
