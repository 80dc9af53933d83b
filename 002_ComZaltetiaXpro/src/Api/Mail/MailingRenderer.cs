/*
 * Drives per-recipient rendering in the obsolete API: Parse loads a mailing in a given BuildMode,
 * Build is then called for each recipient id, optionally with a preferred MailType, and Close ends
 * the session. Build takes no mailing id, so it depends on an earlier Parse.
 */
using System;
namespace Com.Zaltetia.Xpro.Api.Mail
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Obsolete("As of 1.11.10, MailingRenderer has been replaced with GeneralMailingRenderer")]
	public interface MailingRenderer
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		void Parse(int mailingId, BuildMode buildMode);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		MailContent Build(int recipientId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		MailContent Build(int recipientId, MailType preferredMailType);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void Close();
		 
	}
}
