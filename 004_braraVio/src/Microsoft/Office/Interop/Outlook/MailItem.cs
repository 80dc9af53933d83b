using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Coclass interface of a mail item; CreateItem(olMailItem) returns one, and all members come
    /// from _MailItem.
    /// </summary>
    [ComImport]
    [Guid("00063034-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface MailItem : _MailItem
    {
    }
}
