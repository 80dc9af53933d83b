using System.IO;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering
{
    /// <summary>
    /// Attachment or embedded image of rendered content. The stream returned by GetContent should
    /// be closed after use so that its memory is released.
    /// </summary>
    [ComVisible(true)]
    public interface Attachment
    {
        /**
         * Returns the file name of the attachment.
         *
         * @return the file name of the attachment.
         */
        [ComVisible(true)]
        string GetName();

        /**
         * Returns the mime type of the attachmnet.
         *
         * @return the mime type of the attachmnet.
         */
        [ComVisible(true)]
        string GetContentType();

        /**
         * Returns the file size of the attachment in bytes.
         *
         * @return the file size of the attachment in bytes.
         */
        [ComVisible(true)]
        long GetSize();

        /**
         * Returns the content of the attachment as an InputStream.
         *
         * @return the content of the attachment as an InputStream.
         */
        [ComVisible(true)]
        Stream GetContent();
    }
}
