using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("9E0C4B27-3F1A-4D85-B6E2-2A7D5C8F0E14")]
    [TypeIdentifier]
    public interface Tables : OrgDbCollection
    {
        /// <summary>
        /// Looks a table up by its name, e.g. Tables["Adressen"].
        /// </summary>
        [DispId(0)]
        new Table this[[In, MarshalAs(UnmanagedType.Struct)] object varItem] { get; }
    }
}
