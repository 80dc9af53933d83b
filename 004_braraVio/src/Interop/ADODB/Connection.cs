using System.Runtime.InteropServices;

namespace ADODB
{
    /// <summary>
    /// Embedded ADO connection, as the CRM's Database.Connection returns it.
    /// </summary>
    [ComImport]
    [Guid("00000550-0000-0010-8000-00AA006D2EA4")]
    [TypeIdentifier]
    public interface Connection
    {
        /// <summary>
        /// Runs the SQL text and returns its rows; the count of affected records comes back
        /// through the out parameter, and Options -1 leaves the command type to the provider.
        /// </summary>
        [DispId(6)]
        Recordset Execute([In, MarshalAs(UnmanagedType.BStr)] string CommandText,
                          [Optional] out object RecordsAffected,
                          [In] int Options = -1);
    }
}
