/*
 * Embedded COM collection of indexes that adds one call to select the active index. The index is
 * passed as a VARIANT, and the navigation flags default to NORMAL.
 */
using System.Reflection;
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [ComImport]
    [System.Reflection.DefaultMember("Item")]
    [Guid("EDA4950D-0AE7-478C-BADC-B44A275BBDFD")]
    [TypeIdentifier]
    public interface Indexes : OrgDbCollection
    {
        [DispId(1610874889)]
        void SetActiveIndex(
            [In, MarshalAs(UnmanagedType.Struct)] object varIndex, [In] OrgDbNavEnum Nav = OrgDbNavEnum.ORGDB_NAV_NORMAL);
    }

}
