/*
 * Statistics for a mailing's sending: int counts of delivered, errored, bounced and unsent mails,
 * plus the average mail size as a double.
 */
namespace Com.Zaltetia.Xpro.Api.Mailing
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface SendingInfo
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetDeliveredMailsCount();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetSentErrorCount();

		[System.Runtime.InteropServices.ComVisible(true)]
		int GetBounceCount();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		int GetNotSentMailsCount();
		
		[System.Runtime.InteropServices.ComVisible(true)]
		double GetAverageMailSize();
	} 
}
