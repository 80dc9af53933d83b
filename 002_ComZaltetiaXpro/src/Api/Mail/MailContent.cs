using System;

namespace Com.Zaltetia.Xpro.Api.Mail
{
	/// <summary>
	/// Rendered result for one recipient from the obsolete MailingRenderer.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Obsolete("As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
	public interface MailContent
	{
		[System.Runtime.InteropServices.ComVisible(true)]
	    MailType GetMailType();
	    
	    [System.Runtime.InteropServices.ComVisible(true)]
	    string GetHtmlText();
	    
	    [System.Runtime.InteropServices.ComVisible(true)]
		string GetPlainText();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSubject();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetRecipientAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetSenderAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetReplyToAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string GetBounceAddress();
		
		[System.Runtime.InteropServices.ComVisible(true)]
	    Attachment[] GetAttachments();
	    
		[System.Runtime.InteropServices.ComVisible(true)]
	    Attachment[] GetEmbeddedImages();
	    
	    /// <summary>
	    /// GetHeader returns a Hashtable, which can hold only one value per header name.
	    /// getMultipleHeaders keeps repeated custom headers.
	    /// </summary>
	    [System.Runtime.InteropServices.ComVisible(true)]
	    System.Collections.Hashtable GetHeader();

		/// <returns>A list of name-value pairs representing all custom mail headers. The list may contain more than one entry for a single custom header. There will be no entries for standard MIME headers (<c>To:</c>, <c>From:</c>, <c>Subject:</c>, ...) and the headers of the <c>boundaries</c> separating the multipart segments. Currently, there are no constansts defined by Zaltetia XPro or the Api - each implementor is free to offer his own type of custom headers.</returns>
		System.Collections.Generic.List<HeaderField> getMultipleHeaders();
	}
}
