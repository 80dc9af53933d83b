/*
 * Navigation flags taken by the table and index calls, which default to NORMAL (0). Every other
 * value is one bit, so NOEOF | FORCEREAD = 3; no value is 4.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [TypeIdentifier("B0A04808-C47F-462E-84F3-00636D889E24", "braraVio.Interop.DbServer.OrgDbNavEnum")]
    public enum OrgDbNavEnum
    {
	    ORGDB_NAV_NORMAL, 
	    ORGDB_NAV_NOEOF = 1, 
	    ORGDB_NAV_FORCEREAD = 2, 
	    ORGDB_NAV_DETAILEOF = 8, 
	    ORGDB_NAV_NORELATIONS = 0x10, 
	    ORGDB_NAV_NOFIXRELATIONS = 0x20, 
	    ORGDB_NAV_NOREPOSITION = 0x40, 
	    ORGDB_NAV_NOSKIPCACHE = 0x80, 
	    ORGDB_NAV_NOEVENTS = 0x100, 
	    ORGDB_NAV_NOBEFOREEVENTS = 0x200
    }
}
