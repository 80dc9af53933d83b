using Com.Zaltetia.Xpro.Api.DataAccess;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* This interface provides search methods for all sendings that have taken place on the system.
* @since 1.4
*/
    [ComVisible(true)]
    public interface SendingHistoryManager : ROBOManager<Sending>
    {
        /**
        * Find the sendings for a specific mailing or sequence.
        * @param mailingId the identifier of the mailing to search for.
        * @return the sendings that were initiated for the specific mailing. (latest sending first)
        * @see com.zaltetia.xpro.cd.Sending
        */
        [ComVisible(true)]
        ROBOResultSet<Sending> FindSendingsByMailing(int mailingId);

        /**
        * Find sendings that are associated with a specific recipient.
        * @param recipientId the identifier of the recipient to search for.
        * @return the sendings that were initiated for the specific recipient. (latest sending first)
        * @see com.zaltetia.xpro.cd.Sending
        */
        [ComVisible(true)]
        ROBOResultSet<Sending> FindSendingsByRecipient(int recipientId);

        /**
        * Find sendings that took place during a specific time period.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return the sendings that took place in the given period. (latest sending first)
        * @see com.zaltetia.xpro.cd.Sending
        */
        [ComVisible(true)]
        ROBOResultSet<Sending> FindSendingsByDate(DateTime? start, DateTime? end);

        /**
        * Find past sendings by the mailing within a specific time period.
        * @param mailingId the identifier of the mailing to search for.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return the sendings that were initiated for the specific mailing within the given period. (latest sending first)
        * @see com.zaltetia.xpro.cd.Sending
        */
        [ComVisible(true)]
        ROBOResultSet<Sending> FindPastSendingsByMailing(int mailingId, DateTime? start, DateTime? end);

        /**
        * Find past sendings by a recipient within a specific time period.
        * @param recipientId the identifier of the recipient to search for.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return the sendings that were initiated for a specific recipient within the given period. (latest sending first)
        * @see com.zaltetia.xpro.cd.Sending
        */
        [ComVisible(true)]
        ROBOResultSet<Sending> FindPastSendingsByRecipient(int recipientId, DateTime? start, DateTime? end);

        /**
        * Find future single and sequence sending dates. <br />
        * This method does not find future sendings of sequence step mailing.<br />
        * This method does not find the target date of time trigger mailing/sequence steps. For that purpose please
        * use the method findFutureTimeTriggerSendings()
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return a list of dates when future sendings will take place during a given period. The times will be the
        * time of day when the sending is scheduled. (earliest sending first)
        */
        [ComVisible(true)]
        IList<DateTime> FindFutureSendingsByDate(DateTime? start, DateTime end);

        /**
        * Find future sending dates of a single mailing.<br />
        * @param mailingId the identifier of the mailing to search for.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return a list of dates when future sendings will take place during a given period. The times will be the
        * time of day when the sending is scheduled. (earliest sending first)
        */
        [ComVisible(true)]
        IList<DateTime> FindFutureSendingsByMailing(int mailingId, DateTime? start, DateTime end);

        /**
        * Find sendings that were modified since a specific date.
        * @param since the date to start the search from.
        * @return the modified sendings. (latest modified first)
        * @see com.zaltetia.xpro.cd.Sending
        */
        [ComVisible(true)]
        ROBOResultSet<Sending> FindModifiedSendings(DateTime since);

        /**
        * Find the next sending.<br/>
        * @param mailingId the identifier of the mailing to search for.
        * @return the next sending date.
        */
        [ComVisible(true)]
        DateTime? FindNextSending(int mailingId);

        /**
        * Find most recent sendings for a mailing or sequence.
        * @param mailingId the identifier of the mailing or sequence to search for.
        * @return the very last sending performed with this mailing or sequence.
        */
        [ComVisible(true)]
        Sending FindLastSendingForMailing(int mailingId);

        /**
        * Find most recent sending for a recipient.
        * @param recipientId the identifier of the recipient to search for.
        * @return the last sending associated with the recipient.
        */
        [ComVisible(true)]
        Sending FindLastSendingForRecipient(int recipientId);

        /**
        * Find most recent sending. This does not find running sequences.
        * @return the last sending performed in the system.
        */
        [ComVisible(true)]
        Sending FindLastSending();

        /**
        * Check whether a recipient has opened a specific mailing or sequence.
        * @param recipientId the identifier of the recipient.
        * @param mailingId the identifier of the mailing.
        * @return true if the recipient has opened the mailing or sequence.
        */
        [ComVisible(true)]
        bool HasOpened(int recipientId, int mailingId);

        /**
        * Check whether a recipient has clicked on any of the links in a specific mailing or sequence.
        * @param recipientId the identifier of the recipient.
        * @param mailingId the identifier of the mailing or sequence.
        * @return true if the recipient has clicked on a link in the mailing or sequence.
        */
        [ComVisible(true)]
        bool HasClicked(int recipientId, int mailingId);

        /**
        * Check whether a recipient has bounced from a specific mailing or sequence.
        * @param recipientId the identifier of the recipient.
        * @param mailingId the identifier of the mailing.
        * @return true if the recipient has bounced from the mailing or sequence.
        */
        [ComVisible(true)]
        bool HasBounced(int recipientId, int mailingId);

        /**
        * Check whether a recipient has opened a specific mailing or sequence within a specific date range. The most recent
        * sending of the specific mailing within the given period is analysed.
        * @param recipientId the identifier of the recipient.
        * @param mailingId the identifier of the mailing or sequence.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return true if the recipient has opened the mailing.
        */
        [ComVisible(true)]
        bool HasOpenedBetween(int recipientId, int mailingId, DateTime? start, DateTime? end);

        /**
        * Check whether a recipient has clicked on any of the links in a specific mailing or sequence within a specific
        * date range. The most recent sending of the specific mailing within the given period is analysed.
        * @param recipientId the identifier of the recipient.
        * @param mailingId the identifier of the mailing or sequence.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return true if the recipient has clicked on a link in the mailing.
        */
        [ComVisible(true)]
        bool HasClickedBetween(int recipientId, int mailingId, DateTime? start, DateTime? end);

        /**
        * Check whether a recipient has bounced from a specific mailing or sequence within a specific date range. The
        * most recent sending of the specific mailing within the given period is analysed.
        * @param recipientId the identifier of the recipient.
        * @param mailingId the identifier of the mailing or sequence.
        * @param start the start date of the period.
        * @param end the end date of the period.
        * @return true if the recipient has bounced from the mailing.
        */
        [ComVisible(true)]
        bool HasBouncedBetween(int recipientId, int mailingId, DateTime? start, DateTime? end);
    }
}
