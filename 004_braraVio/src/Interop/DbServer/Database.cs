using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    /// <summary>
    /// Coclass interface of the database; all members come from _Database.
    /// </summary>
    [ComImport]
    [Guid("C8410554-3416-4E7D-8003-CDBB6EEEFC2F")]
    [TypeIdentifier]
    public interface Database : _Database
    {
    }
}
