using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{
    /// <summary>
    /// An instance of this class provides access to the results to a {@link ReportTicket ReportTicket} instance.<br />
    /// The result may consist of several files. If this is the case, the result instance will
    /// provide an index-based file chooser in order to access the single documents contained
    /// in the exception
    ///</summary>
    [ComVisible(true)]
    public interface DownloadableResult
    {
        /// <summary>
        /// Returns the input stream to the contained document or directly the content in case, there is only one document contained.
        /// If there are several documents contained, use <code>getFileCount()</code>, <code>getFilename(int)</code> and <code>getChildInputStream(int)</code>
        /// in orderr to access the single documents
        /// </summary>
        [ComVisible(true)]
        Stream GetInputStream();

        /// <summary>
        /// MIME type of the stream returned by GetInputStream.
        /// </summary>
        [ComVisible(true)]
        string GetContentType();

        ///<summary>
        ///Returns the creation date of this instance
        ///</summary>
        ///<returns>Creation date of downloadable result</returns>
        [ComVisible(true)]
        DateTime GetCreationDate();
    }
}
