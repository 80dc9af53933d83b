/*
 * Where a document is stored; Default defers to the table's SaveDocumentInDatabase property.
 */
namespace braraVio.Interop.Extensions
{
    public enum SaveLocations : byte
    {
        Default = 0,
        Internal = 1,
        External = 2
    }
}
