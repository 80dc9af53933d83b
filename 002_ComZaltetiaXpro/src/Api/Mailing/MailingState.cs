/*
 * Mailing lifecycle states numbered as powers of two from 1 to 128, without a Flags attribute.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum MailingState
	{
		DRAFT = 1,
		TO_BE_APPROVE = 2,
		APPROVED = 4,
		SCHEDULED = 8,
		SENDING = 16,
		INTERRUPTED = 32,
		SENT = 64,
		SENDING_FAILED = 128
	} 
}
