using Com.Zaltetia.Xpro.Api.DataAccess;
using Com.Zaltetia.Xpro.Api.GeneralMailing;
using Com.Zaltetia.Xpro.Api.Recipient;
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* Instances of this interface contain the general information that is stored on a single mailing
* or a single event in a sequence. This information is for example the list the mailing was sent to,
* the number of e-mails that were sent, when the mailings was sent etc. For sequences, several sendings
* of the same single sequence mailing will exist.
*
* @since 1.4
*/
    [ComVisible(true)]
    public interface Sending : ReadOnlyBusinessObject
    {
        /**
        *    Returns the id of the mailing that was sent.
        *    The returned identifier may be a sequence step id in the case of a sequence.
        *  @return the mailing id.
        */
        [ComVisible(true)]
        int GetMailingId();

        [ComVisible(true)]
        int GetListId();

        /// <summary>
        /// Null while the date is unset, for example before a sending has started. Callers must
        /// handle null.
        /// </summary>
        [ComVisible(true)]
        DateTime? GetStartDate();

        /// <summary>
        /// Null until the sending has ended, for example while it is still running or after it
        /// crashed.
        /// </summary>
        [ComVisible(true)]
        DateTime? GetEndDate();

        [ComVisible(true)]
        DateTime? GetModificationDate();

        [ComVisible(true)]
        SendingState GetState();

        [ComVisible(true)]
        SendingMailingType GetMailingType();

        [ComVisible(true)]
        long GetTotalSize();

        [ComVisible(true)]
        SendingReport GetReportData();

        [ComVisible(true)]
        bool IsProtocolDeleted();

        [ComVisible(true)]
        bool IsMailingDeleted();

        /// <summary>
        /// Per-recipient lookups limited to this one sending. To check a recipient across all
        /// sendings of a mailing, use SendingHistoryManager.
        /// </summary>
        [ComVisible(true)]
        bool HasOpened(int recipientId);

        [ComVisible(true)]
        bool HasClicked(int recipientId);

        [ComVisible(true)]
        bool HasBounced(int recipientId);

        [ComVisible(true)]
        GeneralMailing.GeneralMailing FindGeneralMailing();

        [ComVisible(true)]
        IndividualSendingRowSet FindIndividualSendings();

        /// <summary>
        /// Only the attributes passed in attrs are loaded for each row, and they are resolved
        /// through the given context.
        /// </summary>
        [ComVisible(true)]
        SendingRecipientRowSet FindSendingRecipients(RecipientContext rc, Recipient.Attr[] attrs);

        [ComVisible(true)]
        RecipientRowSet FindRecipients(RecipientContext rc);

        /// <summary>
        /// Click rows for this sending, with the attributes in attrs loaded for each recipient
        /// through the given context.
        /// </summary>
        [ComVisible(true)]
        ClickDataRowSet FindClicks(Recipient.RecipientContext rc, Recipient.Attr[] attrs);
    }
}
