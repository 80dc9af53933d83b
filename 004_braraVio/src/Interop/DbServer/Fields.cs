using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("3B7E1D45-6A2C-4F90-8D13-E5C92A4B7F60")]
    [TypeIdentifier]
    public interface Fields : OrgDbCollection
    {
        /// <summary>
        /// Looks a field of the current record up by its name or position.
        /// </summary>
        [DispId(0)]
        new Field this[[In, MarshalAs(UnmanagedType.Struct)] object varItem] { get; }
    }
}
