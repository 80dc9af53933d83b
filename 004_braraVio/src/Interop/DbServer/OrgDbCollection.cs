using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    /// <summary>
    /// Base of the CRM's collections; derived collections redeclare the indexer with their item
    /// type.
    /// </summary>
    [ComImport]
    [Guid("5D3B2F61-8C0E-4A37-9E21-7B4F0C6A1D93")]
    [TypeIdentifier]
    public interface OrgDbCollection
    {
        /// <summary>
        /// DispId 0 is the default member; the key is a VARIANT holding a name or a position.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object varItem] { get; }
        /// <summary>
        /// Tells whether the key names an item, so callers can check before indexing.
        /// </summary>
        [DispId(1610743810)]
        bool IsItem([In, MarshalAs(UnmanagedType.Struct)] object varItem);
    }
}
