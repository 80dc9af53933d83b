using Com.Zaltetia.Xpro.Api.Recipient;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Sending
{
    /**
* An instance of this interface presents a snapshot of strongly typed, recipient-based data, gathered from a mass
* mailing's individual recipient sendings.
*/
    [ComVisible(true)]
    public interface SendingRecipientRowSet : IndividualSendingRowSet, ReadOnlyRecipientRowSet
    {
        /**
        * Returns the recipient state of the recipient within this row.
        *
        * @return A <code>RecipientState</code> enumeration element, representing the recipient state.
        *
        * @see RecipientState#EXISTENT
        * @see RecipientState#DELETED
        */
        [ComVisible(true)]
        RecipientState GetRecipientState();
    }
}
