using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// Base contract for the managers of read-only business objects.
    /// </summary>
    [ComVisible(true)]
    public interface ROBOManager<T> where T : ReadOnlyBusinessObject
    {
    }
}
