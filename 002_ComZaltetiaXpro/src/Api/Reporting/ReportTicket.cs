using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{
    /// <summary>
    /// A report ticket is a temporary walk-in ticket for a queried report and is allowed to be used once.<br />
    /// Retrieving a ReportTicket will not be expensive - the real (probably expensive)
    /// processing is to be done when retrieving the result of the report ticket.
    /// </summary>
    [ComVisible(true)]
    public interface ReportTicket
    {
        /// <summary>
        /// Returns the request that this ticket was created from through ReportEngine.Generate.
        /// </summary>
        [ComVisible(true)]
        ReportRequest GetReportRequest();

        /// <summary>
        /// Fetches the result of the report ticket.
        /// In fact, this time-consuming operation will trigger the report engine to start its calculations.
        /// Retrieving the downloadable result may throw an exception, if the underlyin operation could not be
        /// carried out.
        /// </summary>
        [ComVisible(true)]
        DownloadableResult FetchDownloadableResult();
        /// <summary>
        /// Releases the ticket. A ticket may be used only once, so close it after its result has
        /// been fetched.
        /// </summary>
        [ComVisible(true)]
        void Close();
    }
}
