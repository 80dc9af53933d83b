using System.Runtime.InteropServices;

namespace ADODB
{
    /// <summary>
    /// CoClass lets code write new Recordset(); the class id is ADO's Recordset class.
    /// </summary>
    [ComImport]
    [Guid("00000556-0000-0010-8000-00AA006D2EA4")]
    [CoClass(typeof(RecordsetClass))]
    [TypeIdentifier]
    public interface Recordset
    {
        /// <summary>
        /// The fields of the current row; a fresh result stands on its first row.
        /// </summary>
        [DispId(0)] Fields Fields { get; }
    }

    [ComImport]
    [Guid("00000535-0000-0010-8000-00AA006D2EA4")]
    internal class RecordsetClass
    {
    }
}
