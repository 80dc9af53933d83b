/*
 * Embedded subset of the Outlook mail item interface. It covers the plain-text and HTML bodies
 * with their format, the subject, recipients, attachments, the sent-on-behalf-of name and SaveAs.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063034-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _MailItem
    {
        [DispId(63509)] Attachments Attachments { get; }
        [DispId(37120)] string Body { get; set; }
        [DispId(55)] string Subject { get; set; }
        /// <summary>
        /// Type is optional and marshalled as a VARIANT, so a caller may pass only Path.
        /// </summary>
        [DispId(61521)] void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        [DispId(62468)] string HTMLBody { get; set; }
        [DispId(63508)] Recipients Recipients { get; }
        [DispId(66)] string SentOnBehalfOfName { get; set; }
        [DispId(64073)] OlBodyFormat BodyFormat { get; set; }
    }
}
