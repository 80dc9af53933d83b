using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Resource
{
    /**
* <p>Sharing type of resources.</p>
*/
    [ComVisible(true)]
    public enum SharingType
    {
        /**
        * <p>Sharing type for private sharing of a resource within a mailing.</p>
        */
        MAILING,

        /**
        * <p>Sharing type for sharing of a resource within a list context.</p>
        */
        LIST,

        /**
        * <p>Sharing type for public sharing of a resource throughout the Xpro system.</p>
        */
        SYSTEM
    }
}
