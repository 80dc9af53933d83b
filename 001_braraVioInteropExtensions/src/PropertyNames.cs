/*
 * Property keys looked up in Properties collections. The table extensions read
 * SaveDocumentInDatabase and the OrgDataLinkedDoc keys to choose where documents are stored and
 * how they are named.
 */
namespace braraVio.Interop.Extensions
{
    public static class PropertyNames
    {
        public static readonly string SaveDocumentInDatabase = "SaveDocumentInDatabase";
        public static readonly string OrgDataLinkedDocDefaultPath = "OrgDataLinkedDocDefaultPath";
        public static readonly string OSEMC_SearchConfiguration = "OSEMC_SearchConfiguration";
        public static readonly string OrgDataLinkedDocDefaultPathPrq = "OrgDataLinkedDocDefaultPathPrq";
        public static readonly string OrgDataLinkedDocDefaultFilePrq = "OrgDataLinkedDocDefaultFilePrq";
    }
}
