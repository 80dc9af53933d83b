/*
 * Options for Database.NewSession, with implicit values 0, 1 and 2. The default is NORMAL.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [TypeIdentifier("B0A04808-C47F-462E-84F3-00636D889E24", "braraVio.Interop.DbServer.OrgDbNewSessionEnum")]
    public enum OrgDbNewSessionEnum
    {
	    ORGDB_NEWSESSION_NORMAL,
	    ORGDB_NEWSESSION_RECONNECT,
	    ORGDB_NEWSESSION_COPYTABLESTATE
    }
}
