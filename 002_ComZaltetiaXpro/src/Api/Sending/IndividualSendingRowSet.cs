using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* Instances of this class contain all individual sendings belonging to one sending.
*
* @since 1.4 */
    [ComVisible(true)]
    public interface IndividualSendingRowSet : InxRowSet
    {
        /// <summary>
        /// Recipient of the current row. Pair this with Sending.FindRecipients or a
        /// RecipientContext to read the recipient's attributes.
        /// </summary>
        [ComVisible(true)]
        int GetRecipientId();

        /// <summary>
        /// Flags for the current row only. Move the cursor before reading the next recipient.
        /// </summary>
        [ComVisible(true)]
        bool HasBounced();

        [ComVisible(true)]
        bool HasOpened();

        [ComVisible(true)]
        bool HasClicked();

        /// <summary>
        /// The enum ordinal differs from the attribute value. For example, SENT has ordinal 1 but
        /// the attribute value 2, so do not convert one into the other by casting.
        /// </summary>
        [ComVisible(true)]
        IndividualSendingState GetState();
    }
}
