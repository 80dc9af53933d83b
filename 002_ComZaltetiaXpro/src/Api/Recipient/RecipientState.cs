using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Recipient
{
    /**
* <p>Represents the state of a recipient.</p>
 */
    [ComVisible(true)]
    public enum RecipientState
    {
        /// <summary>
        /// The values given by RecipientStateAttr (0 to 2) are the ones exchanged with the server.
        /// They currently match the enum ordinals, but code should rely on the attribute values,
        /// not on the ordinal positions.
        /// </summary>
        [ComVisible(true)]
        [RecipientStateAttr(0)]
        UNKNOWN,
        /**
       * Indicates that the recipient exists and can be
       * modified. since 4.0 this state is also set for
       * recipients that can be modified due to a valid
       * keycolumn-attribute. You can use it to update
       * those recipients. Careful because editing the
       * keycolumn-attribute of this recipients is not
       * tracked in the recipient history.
        */
        [ComVisible(true)]
        [RecipientStateAttr(1)]
        EXISTENT,
        /**
       * Indicates that the recipient has been deleted.
        */
        [ComVisible(true)]
        [RecipientStateAttr(2)]
        DELETED
    }
}
