using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    /// <summary>
    /// Coclass interface of a table; all members come from _Table.
    /// </summary>
    [ComImport]
    [Guid("AAC36741-4782-4029-951A-EAB885745F3B")]
    [TypeIdentifier]
    public interface Table : _Table
    {
    }
}
