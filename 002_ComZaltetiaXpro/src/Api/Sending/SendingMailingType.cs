using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* Represents the mailing types under which a sending can be declared.
*
* @since 1.5
*/
    [ComVisible(true)]
    public enum SendingMailingType
    {
        /**
        * Indicates that the sending was a mass mailing.
        */
        [ComVisible(true)]
        [SendingMailingTypeAttr(1)]
        MASS_MAILING,
        /**
        * Indicates that the sending was a single mailing.
        */
        [ComVisible(true)]
        [SendingMailingTypeAttr(2)]
        SINGLE_MAILING,
        /**
        * Indicates that the sending was a time trigger mailing.
        */
        [ComVisible(true)]
        [SendingMailingTypeAttr(3)]
        TIME_TRIGGER_MAILING,
        /**
        * Indicates that the sending was a sequence mailing.
        */
        [ComVisible(true)]
        [SendingMailingTypeAttr(4)]
        SEQUENCE_MAILING,
        /**
        * Indicates that the sending was a split test mailing.
        */
        [ComVisible(true)]
        [SendingMailingTypeAttr(5)]
        SPLIT_TEST_MAILING,
        /**
        * Used internally only.
        */
        [ComVisible(true)]
        [SendingMailingTypeAttr(-1)]
        UNKNOWN
    }
}
