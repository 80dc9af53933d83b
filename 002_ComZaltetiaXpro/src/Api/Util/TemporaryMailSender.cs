/*
 * Creates temporary mails for a list context and sends them, either with a recipient id or without
 * one; both send methods return a bool.
 */
namespace Com.Zaltetia.Xpro.Api.Util
{
	using ListContext = Com.Zaltetia.Xpro.Api.List.ListContext;
	
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface TemporaryMailSender
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		TemporaryMail CreateTemporaryMail(ListContext listContext);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool SendTemporaryMail(TemporaryMail mail, int recipientId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		bool SendTemporaryMail(TemporaryMail mail);
	}
}
