using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api
{
    /// <summary>
    /// One header field of a rendered mail.
    /// </summary>
    [ComVisible(true)]
    public interface HeaderField
    {
    }
}
