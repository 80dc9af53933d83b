using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Resource
{
    /**
* <p>Instances of this class represent resources.</p>
*/
    [ComVisible(true)]
    public interface Resource : BusinessObject
    {
        /**
        * <p>Returns the file name of this resource.</p>
        *
        * @return the file name
        */
        [ComVisible(true)]
        string GetName();

        /**
        * <p>Returns the date and time of the creation of this resource.</p>
        *
        * @return the creation date and time
        */
        [ComVisible(true)]
        DateTime GetCreationDatetime();

        /**
        * <p>Returns the size of this resource in bytes.</p>
        *
        * @return the size in bytes
        */
        [ComVisible(true)]
        long GetSize();

        /**
        * <p>Returns the id of the system user that uploaded this resource.</p>
        *
        * @return the id of the uploading user
        */
        [ComVisible(true)]
        int GetUserId();

        /**
        * <p>Returns the id of the list that owns this resource.</p>
        *
        * @return the id of the owning list
        */
        [ComVisible(true)]
        int GetListContextId();

        /**
        * <p>Returns the id of the mailing that owns this resource.</p>
        *
        * @return the id of the owning mailing
        */
        [ComVisible(true)]
        int GetMailingId();

        /**
        * <p>Returns the sharing type of this resource.</p>
        *
        * @return the sharing type
        */
        [ComVisible(true)]
        SharingType GetSharingType();

        /**
        * <p>Returns the content type of this resource.</p>
        *
        * @return the content type
        */
        [ComVisible(true)]
        string GetContentType();

        /**
        * <p>Returns an input stream to read the content of this resource from.</p>
        *
        * @return an input stream to read the content of this resource from
        */
        [ComVisible(true)]
        Stream GetInputStream();
    }
}
