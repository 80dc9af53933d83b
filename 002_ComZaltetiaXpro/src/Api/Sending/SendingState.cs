using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* Represents the states of sending of a mailing that is sent to a list.
*
* @since 1.5
*/
    [ComVisible(true)]
    public enum SendingState
    {
        /**
        * Mass mailing state indicating that the mailing process has not yet taken place.
        */
        [ComVisible(true)]
        [SendingStateAttr(1)]
        NOT_STARTED,
        /**
        * Mass mailing state indicating that the mailing process is running.
        */
        [ComVisible(true)]
        [SendingStateAttr(2)]
        SENDING,
        /**
        * Mass mailing state indicating that the mailing process was interrupted by the user.
        */
        [ComVisible(true)]
        [SendingStateAttr(3)]
        USER_INTERRUPTED,
        /**
        * Mass mailing state indicating that the mailing process crashed while sending.
        */
        [ComVisible(true)]
        [SendingStateAttr(4)]
        CRASHED,
        /**
        * Mass mailing state indicating that the mailing process has finished and that the mailing was sent to recipients.
        */
        [ComVisible(true)]
        [SendingStateAttr(5)]
        FINISHED,
        /**
        * Mass mailing state indicating that the mailing has been prepared for send.. This also means that it is triggered
        * for retry.
        *
        */
        [ComVisible(true)]
        [SendingStateAttr(6)]
        PREPARED,
        /**
        * Used internally only.
        */
        [ComVisible(true)]
        [SendingStateAttr(-1)]
        UNKNOWN
    }
}
