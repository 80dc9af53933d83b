/*
 * Options for Table.GetValues, which defaults to NORMAL (0). Every other value is a separate bit,
 * so values combine with |; for example, NOPROGRESS | FLAT = 0x22.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    [TypeIdentifier("B0A04808-C47F-462E-84F3-00636D889E24", "braraVio.Interop.DbServer.OrgDbGetValuesEnum")]
    public enum OrgDbGetValuesEnum
    {
	    ORGDB_GETVALUES_NORMAL, 
	    ORGDB_GETVALUES_BINARYRECORDOIDS = 1, 
	    ORGDB_GETVALUES_NOPROGRESS = 2, 
	    ORGDB_GETVALUES_FASTDOC = 4, 
	    ORGDB_GETVALUES_NOTIMESLICE = 8, 
	    ORGDB_GETVALUES_ALLRECORDS = 0x10, 
	    ORGDB_GETVALUES_FLAT = 0x20, 
	    ORGDB_GETVALUES_NOFIXRELATIONS = 0x40, 
	    ORGDB_GETVALUES_FORCEREAD = 0x80, 
	    ORGDB_GETVALUES_NOMARKFLAG = 0x100
    }
}
