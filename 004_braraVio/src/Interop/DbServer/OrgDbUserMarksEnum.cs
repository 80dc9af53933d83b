/*
 * Options for reading or setting a table's marked records. NORMAL is 0 and every other value is
 * one bit; for example, AND | INVERTAFTER = 9.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [TypeIdentifier("B0A04808-C47F-462E-84F3-00636D889E24", "braraVio.Interop.DbServer.OrgDbUserMarksEnum")]
    public enum OrgDbUserMarksEnum
    {
	    ORGDB_USERMARKS_NORMAL, 
	    ORGDB_USERMARKS_AND = 1, 
	    ORGDB_USERMARKS_OR = 2, 
	    ORGDB_USERMARKS_INVERTBEFORE = 4, 
	    ORGDB_USERMARKS_INVERTAFTER = 8, 
	    ORGDB_USERMARKS_INVERT = 0x10
    }
}
