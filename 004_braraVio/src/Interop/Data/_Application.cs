/*
 * Embedded COM interface for an application object, giving its database, a refresh call and its
 * process id.
 */
using System.Runtime.InteropServices;

namespace braraVio.Interop.Data
{
    [ComImport]
    [Guid("225F9DA4-2E7C-42DB-A743-94C207B9C0C2")]
    [TypeIdentifier]
    public interface _Application
    {
        [DispId(1610743817)] braraVio.Interop.DbServer.Database Database { get; }
        [DispId(1610743825)] void Refresh();
        [DispId(1610743860)] int ProcessId { get; }
    }
}
