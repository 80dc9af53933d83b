/*
 * License kinds returned by Database.LicenseType. TEMPORARYTEST (3) equals TEST | TEMPORARY as a
 * number, while ADDON and DBFEATURE are single bits.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [TypeIdentifier("B0A04808-C47F-462E-84F3-00636D889E24", "braraVio.Interop.DbServer.OrgDbLicenseEnum")]
    public enum OrgDbLicenseEnum
    {
	    ORGDB_LICENSE_PERMANENT, 
	    ORGDB_LICENSE_TEST = 1, 
	    ORGDB_LICENSE_TEMPORARY = 2, 
	    ORGDB_LICENSE_TEMPORARYTEST = 3, 
	    ORGDB_LICENSE_ADDON = 4, 
	    ORGDB_LICENSE_DBFEATURE = 8
    }
}
