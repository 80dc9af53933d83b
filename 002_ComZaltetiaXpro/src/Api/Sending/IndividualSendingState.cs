using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* Represents the individual sending state for a recipient that got or should have received a mailing.
*
* @since 1.5
*/
    [ComVisible(true)]
    public enum IndividualSendingState
    {
        /**
        *   Indiviual state indicating that the mailing has not yet been sent to the recipient.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(1)]
        NOT_SENT = 0,
        /**
        *   Individual state indicating that the mailing has been sent to the recipient.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(2)]
        SENT = 1,
        /**
        *   Individual state indicating that the recipient was not found using the default attribute and value pair for
        *   the mailing or sequence step.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(3)]
        RECIPIENT_NOT_FOUND = 2,
        /**
        *   Individual state indicating that the mailing or sequence step is missing required attributes, and that the
        *   mailing could therefore not be sent to the recipient.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(10)]
        MUST_ATTRIBUTE = 9,
        /**
        *   Individual state indicating that no e-mail could be sent to the recipient.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(11)]
        NO_MAIL = 10,
        /**
        *   Individual bounce state indicating that the mailing could not be sent to the recipient because of an error in
        *   the recipient's e-mail address.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(5)]
        ADDRESS_REJECTED = 4,
        /**
        *   Individual bounce state indicating that the e-mail message could not be sent to the recipient because the
        *   recipient's e-mail address is permanently unavailable.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(6)]
        HARDBOUNCE = 5,
        /**
        *   Individual bounce state indicating that the e-mail message could not be sent to the recipient. The recipient
        *   should again be a candidate for future mass mailings.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(7)]
        SOFTBOUNCE = 6,
        /**
        *   Individual bounce state indicating that the sending attemt failed.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(8)]
        UNKNOWNBOUNCE = 7,
        /**
        *   Individual bounce state indicating that the e-mail message was considered to be spam.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(9)]
        SPAMBOUNCE = 8,
        /**
        *   Used internally for error reporting.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(4)]
        ERROR = 3,

        /**
        * Used internally.
        */
        [ComVisible(true)]
        [IndividualSendingStateAttr(-1)]
        UNKNOWN = 11
    }
}
