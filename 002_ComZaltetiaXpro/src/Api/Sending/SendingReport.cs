namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* Instances of this class contain information about a single mailing or sequence sending.
*
* @since 1.4
*/
    public interface SendingReport
    {
        /**
        * Returns the total number of recipients that have opened the mailing. Several recipients may have opened at
        * the same time. If a recipient opens the mailing twice, the open is only counted once.
        */
        int GetOpenedCount();

        /**
        * Returns the total number of recipients that have clicked on a link in the mailing. Several recipients may have
        * clicked at the same time. If a recipient clicks more than once, the click is only counted once.
        */
        int GetClickedCount();

        /// <summary>
        /// Sent counts with and without bounces. The difference between the two is expected to
        /// equal GetBouncedCount, for example 1000 - 980 = 20 bounced.
        /// </summary>
        int GetSentCountIncludingBounces();
        int GetSentCountExcludingBounces();
        int GetBouncedCount();
        int GetNotSentCount();
        /// <summary>
        /// Average size in bytes, which is comparable with Sending.GetTotalSize divided by the
        /// number of mails sent.
        /// </summary>
        long GetAverageMailSize();
    }
}
