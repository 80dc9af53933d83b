using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Resource
{
    /**
* <p>Attributes of resources.</p>
*/
    [ComVisible(true)]
    public enum ResourceAttribute
    {
        /**
        * <p>The attribute specifying the name of a resource.</p>
        */
        NAME,

        /**
        * <p>The attribute specifying the size (in bytes) of a resource.</p>
        */
        SIZE,

        /**
        * <p>The attribute specifying the creation date (and time) of a resource.</p>
        */
        CREATION_DATETIME,

        /**
        * <p>The attribute specifying the sharing type of a resource).</p>
        */
        SHARING_TYPE = 4,

        /**
        * <p>The attribute specifying the id of the system user that uploaded a resource.</p>
        */
        USER_ID
    }
}
