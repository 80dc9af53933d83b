/*
 * Option values for a create request, numbered 0, 1 and 2. NORMAL is 0, the unset value.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [TypeIdentifier("B0A04808-C47F-462E-84F3-00636D889E24", "braraVio.Interop.DbServer.OrgDbCreateRequestEnum")]
    public enum OrgDbCreateRequestEnum
    {
	    ORGDB_CREATEREQUEST_NORMAL, 
	    ORGDB_CREATEREQUEST_NOCHECK = 1, 
	    ORGDB_CREATEREQUEST_ERRORRETURN = 2
    }
}
