using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering
{
    /// <summary>
    /// One header field of rendered content.
    /// </summary>
    [ComVisible(true)]
    public interface HeaderField
    {
    }
}
