/*
 * The result of TriggerMailingRenderer.Build: content type, HTML and plain bodies, subject, four
 * addresses, attachments, embedded images and headers.
 */
namespace Com.Zaltetia.Xpro.Api.TriggerMail
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	using Com.Zaltetia.Xpro.Api.Mail;

	[ComVisible(true)]
	[Obsolete("As of 1.11.10, TriggerMailingRenderer has been replaced with GeneralMailingRenderer")]
	public interface TriggerMailContent
	{
		[ComVisible(true)]
		TriggerMailingContentType GetContentType();


		[ComVisible(true)]
		String GetHtmlText();


		[ComVisible(true)]
		String GetPlainText();


		[ComVisible(true)]
		String GetSubject();


		[ComVisible(true)]
		String GetRecipientAddress();


		[ComVisible(true)]
		String GetSenderAddress();


		[ComVisible(true)]
		String GetReplyToAddress();


		[ComVisible(true)]
		String GetBounceAddress();


		[ComVisible(true)]
		Attachment[] GetAttachments();


		[ComVisible(true)]
		Attachment[] GetEmbeddedImages();


		/// <summary>
		/// A dictionary holds one value per header name, so repeated headers can come only through
		/// GetMultipleHeaders, as HeaderField entries.
		/// </summary>
		[ComVisible(true)]
		IDictionary<String,String> GetHeader();


		[ComVisible(true)]
		IList<HeaderField> GetMultipleHeaders();
	}
}
