using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("E41A6C93-0B5D-4E72-A8F1-6C3D9B2E5A07")]
    [TypeIdentifier]
    public interface Documents
    {
        /// <summary>
        /// Stores a copy of the file in the database; the file itself may be deleted afterwards.
        /// The result is assigned to a document field.
        /// </summary>
        [DispId(1610743812)]
        Document CreateDocumentFromTemplate([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
    }
}
