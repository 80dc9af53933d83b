/*
 * Chooses HTML, plain or multipart mail for the obsolete renderer, using the same 0 to 2 numbering
 * as MailingTemplate's MimeType.
 */
using System;
namespace Com.Zaltetia.Xpro.Api.Mail
{
	[System.Obsolete("As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum MailType
	{
		HTML_TEXT = 0,
		PLAIN_TEXT = 1,
		MULTIPART = 2
	} 
}
