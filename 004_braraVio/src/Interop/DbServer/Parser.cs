using System.Runtime.InteropServices;

namespace braraVio.Interop.DbServer
{
    /// <summary>
    /// The database's expression parser; no member of it is called here.
    /// </summary>
    [ComImport]
    [Guid("2F8D0B6E-41C7-4A59-B3E8-9D5A7C1E4B32")]
    [TypeIdentifier]
    public interface Parser
    {
    }
}
