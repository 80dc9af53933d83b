using System.Runtime.InteropServices;

namespace braraVio.Interop.Data
{
    /// <summary>
    /// Coclass interface the CRM hands to the add-on; it adds no members to _Application.
    /// </summary>
    [ComImport]
    [Guid("225F9DA4-2E7C-42DB-A743-94C207B9C0C2")]
    [TypeIdentifier]
    public interface Application : _Application
    {
    }
}
