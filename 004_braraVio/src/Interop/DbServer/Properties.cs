/*
 * Collection of Property objects. Its DispId 0 indexer takes a VARIANT key and hides the base
 * indexer so that it returns Property.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [Guid("BE88E9BD-CB18-417B-AAF8-93852EAD40BA")]
    [TypeIdentifier]
    public interface Properties : OrgDbCollection
    {
        [DispId(0)]
        new Property this[[In, MarshalAs(UnmanagedType.Struct)] object varItem] { get; }
    }

}
