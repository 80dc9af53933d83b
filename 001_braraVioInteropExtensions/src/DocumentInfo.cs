/*
 * A sealed class with no members beyond a public parameterless constructor.
 */
using braraVio.Interop.DbServer;

namespace braraVio.Interop.Extensions
{
    public sealed class DocumentInfo
    {
        public DocumentInfo()
        {
        }
    }
}
