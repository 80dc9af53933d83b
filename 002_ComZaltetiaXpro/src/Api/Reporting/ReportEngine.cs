using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{

    /// <summary>
    /// The report engine interface is a very compact API allowing the following three operations:
    /// 1) Choose a report to be generated
    /// 2) Ask for a report's GUI representation
    /// 3) Generate the report
    /// </summary>
    [ComVisible(true)]
    public interface ReportEngine
    {
        /// <summary>
        /// Creates a report ticket given the chosen report, its arguments and the chosen output format
        /// </summary>
        /// <param name="request">all necessary request details for the report query</param>
        /// <param name="ignoreCache">if set to true, the request is treated as if it were issued the first and only time,
        /// thus avoiding cache hits while increasing calculation time</param>
        [ComVisible(true)]
        ReportTicket Generate(ReportRequest request, bool ignoreCache);

        /// <summary>
        /// Gets all report names
        /// </summary>
        /// <returns>The name</returns>
        [ComVisible(true)]
        string[] GetReportNames();

        /// <summary>
        /// Returns the GUI description of a report. The name should come from GetReportNames, and
        /// the locale selects the language of titles such as those of the control units.
        /// </summary>
        [ComVisible(true)]
        ConfigDescriptor GetDescriptor(string reportName, string locale);

        /// <summary>
        /// Gets all supported timezones by the engine;
        /// </summary>
        /// <returns>Timezones that are supported</returns>
        [ComVisible(true)]
        string[] GetSupportedTimeZones();
    }
}
