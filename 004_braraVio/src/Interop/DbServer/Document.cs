using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    /// <summary>
    /// A document stored in the database; the add-on only passes it on to a document field.
    /// </summary>
    [ComImport]
    [Guid("7C2F5A18-D946-4B3E-91A0-4E8B6D1C3F25")]
    [TypeIdentifier]
    public interface Document
    {
    }
}
