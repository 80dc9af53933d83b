/*
 * Embedded COM interface of a database, giving its file name, parser, tables, documents, license
 * details and ADO connection. NewSession returns a further Database object.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("C8410554-3416-4E7D-8003-CDBB6EEEFC2F")]
    [TypeIdentifier]
    public interface _Database
    {
        [DispId(1610743822)] string FileName { get; }
        [DispId(1610743835)] Parser Parser { get; }
        [DispId(1610743839)] Tables Tables { get; }
        [DispId(1610743840)] Documents Documents { get; }
        [DispId(1610743869)] OrgDbLicenseEnum LicenseType { get; }
        /// <summary>
        /// COM names this LicenseHasFeature, but C# reads it as db[feature], returning a bool for
        /// that feature name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("LicenseHasFeature")]
        [DispId(1610743873)]
        bool this[[In, MarshalAs(UnmanagedType.BStr)] string bstrFeature] { get; }
        [DispId(1610743888)] ADODB.Connection Connection { get; }
        [DispId(1610743901)]
        Database NewSession([In] OrgDbNewSessionEnum Options = OrgDbNewSessionEnum.ORGDB_NEWSESSION_NORMAL);
    }
}
