using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Reporting
{
    /**
* The output format determins the way a report is generated (or at least the way it is offered to the client).
* @see ReportTicket
* @see ReportEngine
*/
    [ComVisible(true)]
    public enum OutputFormat
    {
        /// <summary>
        /// Values are grouped by family: 0xa and 0xb are HTML, 0x14 is CSV, and 0x1e to 0x20 are
        /// PDF page sizes. Keep them fixed, because they are exchanged as numbers.
        /// </summary>
        HTML_INXLINKS = 0xa,
        HTML = 0xb,
        CSV = 0x14,
        PDF_A4 = 0x1e,
        PDF_US_LETTER = 0x1f,
        PDF_US_LEGAL = 0x20
    }
}
