using System.IO;
using Com.Zaltetia.Xpro.Api.List;
using Com.Zaltetia.Xpro.Api.Mailing;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Resource
{
    /**
* <p>The manager of resources.</p>
*/
    [ComVisible(true)]
    public interface ResourceManager : BOManager
    {
        /**
        * <p>Uploads a resource for the given mailing.</p>
        *
        * @param owner the mailing that owns the resource
        * @param filename the file name of the resource to be uploaded,
        ** the (last part of the) path is cut off
        * @param stream an input stream to read the resource from
        * @return a handle to the uploaded resource
        *
        * @throws ClientException
        * @throws IOException in case an io error occurs
        */
        [ComVisible(true)]
        Resource Upload(Mailing.Mailing owner, string filename, Stream stream);

        /**
        * <p>Uploads a resource for the given list context.</p>
        *
        * @param owner the list context that owns the resource
        * @param filename the file name of the resource to be uploaded, the
        * (last part of the) path is cut off
        * @param stream an input stream to read the resource from
        * @return a handle to the uploaded resource
        *
        * @throws ClientException
        * @throws IOException in case an io error occurs
        */
        [ComVisible(true)]
        Resource Upload(ListContext owner, string filename, Stream stream);

        /**
        * <p>Uploads a resource for the system.</p>
        *
        * @param filename the file name of the resource to be uploaded, the
        * (last part of the) path is cut off
        * @param stream an input stream to read the resource from
        * @return a handle to the uploaded resource
        *
        * @throws ClientException
        * @throws IOException in case an io error occurs
        */
        [ComVisible(true)]
        Resource Upload(string filename, Stream stream);

        /**
        * <p>Selects (a subset of) all resources of the given mailing.</p>
        *
        * @return result set of resources
        *
        * @throws ClientException
        */
        [ComVisible(true)]
        BOResultSet Select(Mailing.Mailing mailing, ResourceAttribute orderAttribute, Order orderType);

        /**
        * <p>Selects all resources.</p>
        *
        * @return result set of resources
        *
        * @throws ClientException
        */
        [ComVisible(true)]
        BOResultSet SelectAll(ResourceAttribute orderAttribute, Order orderType);
    }
}
